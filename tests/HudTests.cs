/*
 * Checks the score, high score and heart slots, then game over and restart.
 */
using UnityEngine;
using Xunit;

// Jobs 10 and 11: what the screen shows, game over and restart.
public class HudTests
{
    [Fact]
    public void ScoreHighScoreAndHeartsInTheirSlots()
    {
        // The high score is static and outlives a build, so each test resets it first.
        Highscore.high = 0;
        Game game = Play.Brush();
        Play.Find<Score>().score = 40;
        Life life = Play.Find<Life>();
        life.life = 3;
        life.isBlack[2] = true;
        Assert.StartsWith("Brush! Score:40 High:40 hearts=RRB ", Play.Frames(game, 1));
        // A shown slot has x scale 0.2 and a hidden one 0.
        Assert.Equal(0.2f, Play.Find<BlackHeartSlot3>().transform.localScale.x);
        Assert.Equal(0, Play.Find<RedHeartSlot3>().transform.localScale.x);
        Assert.Equal(0, Play.Find<RedHeartSlot4>().transform.localScale.x);
        Play.Find<Score>().score = 10;
        Assert.StartsWith("Brush! Score:10 High:40 ", Play.Frames(game, 1));
    }

    [Fact]
    public void GameOverAndRestartKeepingTheHighScore()
    {
        Highscore.high = 0;
        Game game = Play.Brush();
        Play.Find<Score>().score = 40;
        Play.Find<Life>().life = 0;
        // A score of 40 shortens the brush to 9.60, which matches a length of 10 - score / 100.
        Assert.EndsWith(" hearts= brush=9.60 enemies=0 pickups=0 background=red panel=shown music=off sounds=", game.Command("wait 0.1"));
        game.Command("press Rrestart");
        // After restart the high score of 40 stays, while the score, the two hearts and the brush
        // go back to their starting values.
        Assert.Equal("Brush! Score:0 High:40 hearts=RR brush=10.00 enemies=0 pickups=0 background=black panel=hidden music=on sounds=", game.Command("wait 0.1"));
    }
}
