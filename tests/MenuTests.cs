/*
 * Checks the intro, the menu animations and the menu's two buttons.
 */
using UnityEngine;
using Xunit;

// Jobs 1 and 2: the intro and the main menu.
public class MenuTests
{
    [Fact]
    public void IntroLeavesForTheMenuAfterThreeSeconds()
    {
        Game game = new Game();
        // The intro leaves at 3 s: it is still shown after 174 frames and gone after 186.
        Assert.StartsWith("intro ", game.Command("wait 2.9"));
        Assert.StartsWith("mainmenu ", game.Command("wait 0.2"));
    }

    [Fact]
    public void ClickLeavesTheIntroAtOnce()
    {
        Game game = new Game();
        game.Command("wait 1");
        Assert.StartsWith("mainmenu ", game.Command("click"));
    }

    [Fact]
    public void MenuScrollsTitleSpinsLogoAndPlayStartsTheGame()
    {
        Game game = new Game();
        game.Command("wait 3.1");
        Transform title = Play.Find<titilemove>().transform, logo = Play.Find<SpinRotator>().transform;
        float x = title.position.x, turn = Play.Turn(logo);
        game.Command("wait 1");
        // In one second the title moves 3 units left and the logo turns 70 degrees.
        Assert.Equal(x - 3, title.position.x, 2);
        Assert.Equal(turn + 70, Play.Turn(logo), 2);

        string line = game.Command("press gamestart");
        Assert.StartsWith("Brush! ", line);
        Assert.EndsWith("sounds=start", line);
        Assert.StartsWith("Brush! Score:0 High:", game.Command("wait 1"));
        // About one spawn point in four lies within 5 units of the centre and is dropped.
        for (int frame = 0; frame < 20 * 60 && Play.Count<EnemyMove>() == 0; frame++)
        {
            Play.Frames(game, 1);
        }
        Assert.NotEqual(0, Play.Count<EnemyMove>());
    }

    [Fact]
    public void TitleWrapsAtTheLeftEdge()
    {
        Game game = new Game();
        game.Command("click");
        Transform title = Play.Find<titilemove>().transform;
        title.position = new Vector3(-8.6f, 2, 0);
        game.Command("wait 0.1");
        // From -8.6, 0.1 s later the title is back near the right edge, between 8.3 and 8.65.
        Assert.InRange(title.position.x, 8.3f, 8.65f);
    }

    [Fact]
    public void ExitQuits()
    {
        Game game = new Game();
        game.Command("click");
        Assert.Equal("quit", game.Command("press gameexit"));
        Assert.True(game.quit);
    }
}
