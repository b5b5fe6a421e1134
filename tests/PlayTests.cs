/*
 * Drives a running game through the Play helpers and text commands such as "wait" and "click",
 * then checks how fast the brush turns, when each kind of enemy appears and how fast enemies move
 * toward the centre. Each test builds its own game, sets score or life directly on the found
 * components, and advances time before asserting.
 */
using UnityEngine;
using Xunit;

// Jobs 3, 4 and 5: the brush's spin, the enemy waves and the enemies' movement.
public class PlayTests
{
    static float Turn()
    {
        return Play.Turn(Play.Find<PlayerController>().transform);
    }

    // Degrees turned in one second of play, counterclockwise.
    static float TurnInOneSecond(Game game)
    {
        float before = Turn();
        game.Command("wait 1");
        // The remainder is normalised into 0..360 so that crossing zero still counts: 350 before
        // and 50 after gives -300, then 60. A clockwise turn of 60 comes out as 300.
        return ((Turn() - before) % 360 + 360) % 360;
    }

    [Fact]
    public void BrushSpinsFasterWithScore()
    {
        Game game = Play.Brush();
        Assert.Equal(60, TurnInOneSecond(game), 1);
        Play.Find<Score>().score = 200;
        Assert.Equal(90, TurnInOneSecond(game), 1);
    }

    [Fact]
    public void ClickReversesTheSpin()
    {
        Game game = Play.Brush();
        game.Command("click");
        Assert.Equal(360 - 60, TurnInOneSecond(game), 1);
    }

    [Fact]
    public void SpinIsFixedFrom400PointsAndStopsAtDeath()
    {
        Game game = Play.Brush();
        Play.Find<Score>().score = 500;
        Assert.Equal(120, TurnInOneSecond(game), 1);
        Play.Find<Life>().life = 0;
        // This gives the game time to register the death before the turn is measured.
        game.Command("wait 0.1");
        Assert.Equal(0, TurnInOneSecond(game), 1);
    }

    [Fact]
    public void BasicEnemiesSpawnOnACooldownThatFallsWithScore()
    {
        Game game = Play.Spawning(250);
        // With the clock starting at zero, the first basic enemy must appear between 2.9 and 3.1
        // s, and the second by 4.7 s.
        game.Command("wait 2.9");
        Assert.Equal(0, Play.Count<EnemyMove>());
        game.Command("wait 0.2");
        Assert.Equal(1, Play.Count<EnemyMove>());
        game.Command("wait 1.6");
        Assert.Equal(2, Play.Count<EnemyMove>());
        // From 400 the cooldown is 1.2 s: the next two come at 6.2 and 7.4 s on the clock.
        Play.Find<Score>().score = 500;
        // The clock reaches 7.3 s, which is past the 6.2 s spawn but short of 7.4 s. The next 0.2
        // s crosses 7.4 s.
        game.Command("wait 2.6");
        Assert.Equal(3, Play.Count<EnemyMove>());
        game.Command("wait 0.2");
        Assert.Equal(4, Play.Count<EnemyMove>());
    }

    [Fact]
    public void TougherEnemiesFrom400AndBigOnesFrom800()
    {
        Game game = Play.Spawning(390);
        game.Command("wait 5");
        Assert.Equal(0, Play.Count<Enemy2Move>());
        Play.Find<Score>().score = 400;
        game.Command("wait 0.1");
        Assert.Equal(1, Play.Count<Enemy2Move>());
        game.Command("wait 2.3");
        Assert.Equal(1, Play.Count<Enemy2Move>());
        game.Command("wait 0.3");
        Assert.Equal(2, Play.Count<Enemy2Move>());
        Assert.Equal(0, Play.Count<bigmove>());
        // Two tougher enemies swept in one frame take the score past 800.
        Play.Find<Score>().score = 810;
        game.Command("wait 0.1");
        Assert.Equal(1, Play.Count<bigmove>());
        game.Command("wait 3.8");
        Assert.Equal(1, Play.Count<bigmove>());
        game.Command("wait 0.3");
        Assert.Equal(2, Play.Count<bigmove>());
    }

    [Fact]
    public void SpawnPointsNearTheCentreAreDropped()
    {
        Game game = Play.Brush(spawners: true);
        Play.BrushAway();
        Play.Find<ItemSpawn>().itemSpawnTime = 1000;
        // The test steps one frame at a time and destroys each enemy as soon as it is checked.
        // This tests only where enemies appear, before homing can carry them toward the centre.
        for (int frame = 0; frame < 40 * 60; frame++)
        {
            Play.Frames(game, 1);
            foreach (EnemyMove enemy in Object.FindObjectsOfType<EnemyMove>())
            {
                Assert.True(Vector3.Distance(enemy.transform.position, new Vector3()) > 5);
                Object.Destroy(enemy.gameObject);
            }
        }
    }

    [Fact]
    public void NothingSpawnsAfterDeath()
    {
        Game game = Play.Brush(spawners: true);
        Play.Find<Life>().life = 0;
        // The text returned by the wait command reports the counts, and both must still be zero
        // after eight seconds.
        Assert.Contains(" enemies=0 pickups=0 ", game.Command("wait 8"));
    }

    [Fact]
    public void EnemiesHomeInAndCreepForOneSecondAfterDeath()
    {
        Game game = Play.Brush();
        Play.BrushAway();
        Transform enemy = Play.Put(Play.Enemy, 6, 0).transform;
        Transform enemy2 = Play.Put(Play.Find<Enemy2Spawn>().sanj, 0, 6).transform;
        Transform big = Play.Put(Play.Find<EnemyBigSpawn>().big, -6, 0).transform;
        game.Command("wait 1");
        // In one second, enemies starting six units out cover 2 (basic), 3 (tougher) and 1.5 (big)
        // units.
        Assert.Equal(4, enemy.position.x, 1);
        Assert.Equal(3, enemy2.position.y, 1);
        Assert.Equal(-4.5f, big.position.x, 1);
        Play.Find<Life>().life = 0;
        game.Command("wait 3");
        // After the death, each kind moves only one more unit over three seconds.
        Assert.Equal(3, enemy.position.x, 1);
        Assert.Equal(2, enemy2.position.y, 1);
        Assert.Equal(-3.5f, big.position.x, 1);
    }
}
