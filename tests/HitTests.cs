/*
 * Checks sweeping enemies with the brush and enemies hitting the centre. Each test places copies
 * of the scene's own prefabs, runs a few frames and checks the status line or counts of scripts.
 */
using UnityEngine;
using Xunit;

// Jobs 6 and 7: sweeping enemies and getting hit.
public class HitTests
{
    [Fact]
    public void SweptBasicEnemyScores10AndBurstsIntoFiveFragments()
    {
        Game game = Play.Brush();
        Play.OnBrush(Play.Enemy);
        string line = Play.Frames(game, 2);
        Assert.StartsWith("Brush! Score:10 ", line);
        Assert.Contains(" enemies=0 ", line);
        Assert.EndsWith(" sounds=hitBlock", line);
        // The swept enemy leaves five DestroyBlocks fragments in the scene.
        Assert.Equal(5, Play.Count<DestroyBlocks>());
    }

    [Fact]
    public void SweptTougherEnemyScores20AndBigOneSplitsWithoutPoints()
    {
        Game game = Play.Brush();
        Play.OnBrush(Play.Find<Enemy2Spawn>().sanj);
        Assert.StartsWith("Brush! Score:20 ", Play.Frames(game, 2));
        Assert.Equal(5, Play.Count<DestroyBlocks>());

        Play.OnBrush(Play.Find<EnemyBigSpawn>().big);
        Assert.EndsWith(" sounds=hitBlock", Play.Frames(game, 1));
        // The big enemy gives no points but is replaced by two basic enemies, and the score stays
        // at 20.
        Assert.Equal(0, Play.Count<bigmove>());
        Assert.Equal(2, Play.Count<EnemyMove>());
        Assert.Equal(20, Play.Find<Score>().score);
    }

    [Fact]
    public void FragmentsGoBelowTheScreen()
    {
        Game game = Play.Brush();
        EnemyCollision enemy = Play.Enemy.GetComponent<EnemyCollision>();
        // Each pair of fragments straddles its height limit: -5 for blocks and -10 for damage
        // blocks. After one frame only the one above each limit is left.
        Play.Put(enemy.blocks, 0, -4.9f);
        Play.Put(enemy.blocks, 0, -5.1f);
        Play.Put(enemy.damageBlocks, 0, -9.9f);
        Play.Put(enemy.damageBlocks, 0, -10.1f);
        Play.Frames(game, 1);
        Assert.Equal(1, Play.Count<DestroyBlocks>());
        Assert.Equal(1, Play.Count<damageBlockDestroy>());
    }

    [Fact]
    public void EnemyReachingTheCentreCostsAHeartAndLengthensTheBrush()
    {
        Game game = Play.Brush();
        Play.Find<Life>().life = 4;
        // The copy at x 0.6 reaches 0.6 - 0.25 = 0.35 toward the centre box, which reaches out
        // 0.5, so the two overlap at once.
        Play.Put(Play.Enemy, 0.6f, 0);
        string line = Play.Frames(game, 2);
        // Each lost heart adds 0.2 to the brush: 10.00, then 10.20, 10.40 and 10.60.
        Assert.Contains(" hearts=RRR brush=10.20 enemies=0 ", line);
        Assert.EndsWith(" sounds=hitPlayer", line);
        Assert.Equal(8, Play.Count<damageBlockDestroy>());
        Play.Put(Play.Find<Enemy2Spawn>().sanj, 0.6f, 0);
        Assert.Contains(" hearts=RR brush=10.40 enemies=0 ", Play.Frames(game, 2));
        Play.Put(Play.Find<EnemyBigSpawn>().big, 0.9f, 0);
        Assert.Contains(" hearts=R brush=10.60 enemies=0 ", Play.Frames(game, 2));
    }

    [Fact]
    public void LosingTheLastHeartPlaysGameOver()
    {
        Game game = Play.Brush();
        Play.Find<Life>().life = 1;
        // Two enemies reach the centre in the same frame.
        Play.Put(Play.Enemy, 0.6f, 0);
        Play.Put(Play.Enemy, -0.6f, 0);
        // "over" is recorded ahead of both hitPlayer sounds.
        Assert.EndsWith(" background=red panel=shown music=off sounds=over,hitPlayer,hitPlayer", Play.Frames(game, 2));
    }

    [Fact]
    public void LosingABlackHeartSetsOffABombThatClearsEnemiesWithoutPoints()
    {
        Game game = Play.Brush();
        Life life = Play.Find<Life>();
        life.life = 3;
        // Makes the third heart black, so the first hit sets off the bomb, which clears the second
        // enemy at x 2 without points.
        life.isBlack[2] = true;
        Play.Put(Play.Enemy, 0.6f, 0);
        Play.Put(Play.Enemy, 2, 0);
        Assert.StartsWith("Brush! Score:0 High:", Play.Frames(game, 3));
        Assert.Equal(0, Play.Count<EnemyMove>());
        Assert.Equal(1, Play.Count<Bomb>());
        // The bomb is still there after 1.9 s more and gone after 2.1 s.
        game.Command("wait 1.9");
        Assert.Equal(1, Play.Count<Bomb>());
        game.Command("wait 0.2");
        Assert.Equal(0, Play.Count<Bomb>());
    }
}
