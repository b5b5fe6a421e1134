/*
 * Checks each pickup's effect, the pickup cooldown and how the brush shrinks as the score rises.
 */
using UnityEngine;
using Xunit;

// Jobs 8 and 9: the pickups and the brush's length.
public class PickupTests
{
    // pluscol, minuscol, badcol, RedHeartcol and BlackHeartcol, as the scene lists them.
    static GameObject Pickup(int index)
    {
        return Play.Find<ItemSpawn>().item[index];
    }

    [Fact]
    public void EachPickupSweptByTheBrush()
    {
        Game game = Play.Brush();
        Play.OnBrush(Pickup(0));
        // The plus pickup adds 0.2 to the brush and the minus pickup takes it back. The bad one
        // brings 10.00 down to 5.00, the red heart adds an R, and the black heart adds a B with
        // the "good" sound.
        Assert.Contains(" brush=10.20 enemies=0 pickups=0 ", Play.Frames(game, 2));
        Play.OnBrush(Pickup(1));
        Assert.Contains(" brush=10.00 ", Play.Frames(game, 2));
        Play.OnBrush(Pickup(2));
        Assert.Contains(" hearts=RR brush=5.00 ", Play.Frames(game, 2));
        Play.OnBrush(Pickup(3));
        Assert.Contains(" hearts=RRR ", Play.Frames(game, 2));
        Play.OnBrush(Pickup(4));
        string line = Play.Frames(game, 2);
        Assert.Contains(" hearts=RRRB ", line);
        Assert.EndsWith(" sounds=good", line);
    }

    [Fact]
    public void PickupsSpawnOnACooldownThatFallsWithScoreAndVanishAfterTwoSeconds()
    {
        Game game = Play.Spawning(800, pickups: true);
        // At a score of 800, one pickup is there at 5.1 s and gone at 7.5 s, and the next is there
        // at 8.1 s.
        game.Command("wait 5.1");
        Assert.Equal(1, Play.Count<itemMove>());
        game.Command("wait 2.4");
        Assert.Equal(0, Play.Count<itemMove>());
        game.Command("wait 0.6");
        Assert.Equal(1, Play.Count<itemMove>());
    }

    [Fact]
    public void BadPickupThatWouldLeaveNoLengthDoesNothing()
    {
        Game game = Play.Brush();
        Play.Find<Score>().score = 600;
        Play.OnBrush(Pickup(2));
        string line = Play.Frames(game, 2);
        // At a score of 600 the brush is 4.00. The bad pickup is left in the scene and plays no
        // sound.
        Assert.Contains(" brush=4.00 enemies=0 pickups=1 ", line);
        Assert.EndsWith(" sounds=", line);
    }

    [Fact]
    public void BadPickupRemovesTheEnemiesItTouches()
    {
        Game game = Play.Brush();
        Play.BrushAway();
        // The pickup and the enemy sit on the same spot, away from the brush; the enemy goes and
        // no points are scored.
        Play.Put(Pickup(2), 4, 0);
        Play.Put(Play.Enemy, 4, 0);
        Assert.Contains(" Score:0 High:", Play.Frames(game, 2));
        Assert.Equal(0, Play.Count<EnemyMove>());
    }

    [Fact]
    public void NoHeartIsAddedAtTenHearts()
    {
        Game game = Play.Brush();
        Play.Find<Life>().life = 10;
        Play.OnBrush(Pickup(3));
        string line = Play.Frames(game, 2);
        // With ten hearts the red heart pickup stays and plays nothing.
        Assert.Contains(" hearts=RRRRRRRRRR brush=10.00 enemies=0 pickups=1 ", line);
        Assert.EndsWith(" sounds=", line);
    }

    [Fact]
    public void BrushShrinksWithScoreAndNoLengthEndsTheGame()
    {
        Game game = Play.Brush();
        Play.Find<Score>().score = 250;
        // A score of 250 gives 7.50, and 1000 leaves no length, so the lives reach 0 and the
        // player is no longer alive.
        Assert.Contains(" brush=7.50 ", Play.Frames(game, 1));
        Play.Find<Score>().score = 1000;
        Play.Frames(game, 2);
        Assert.Equal(0, Play.Find<Life>().life);
        Assert.False(Play.Find<PlayerController>().isAlive);
    }
}
