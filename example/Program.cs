using System;

// Reads the player's commands from standard input, one a line, and prints what the screen shows
// after each; ends at the end of input or when the game quits.
Game game = new Game();
string line;
while (!game.quit && (line = Console.ReadLine()) != null)
{
    if (line.Trim().Length > 0)
    {
        Console.WriteLine(game.Command(line));
    }
}
