// The start: builds the menu's scene, prints what it shows, then takes one player action a line
// from standard input and prints what the menu shows after it. Actions: click <Class>, info,
// resolution <index>, volume <value>, quality <level>, fullscreen on|off, anchor <x> <y> <z>.
using System;

MenuScene scene = new();
Console.WriteLine(scene.Show());
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim() == "") { continue; }
    Console.WriteLine("> " + line);
    try { Console.WriteLine(scene.Do(line)); }
    catch (SystemException e) { Console.WriteLine("cannot do that: " + e.Message + "\n"); }
}
