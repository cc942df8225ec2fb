// Starts the example: builds and plays the scene, then takes one action a line from standard input
// (see README.md) and prints what a user would see after each.
using System;
using UnityEngine;

int width = args.Length == 2 && args[0] == "--width" ? int.Parse(args[1]) : 1920;
Scene scene = new Scene(width);
scene.Play(3f);
Console.WriteLine(scene.Show());
string line;
while (!Application.hasQuit && (line = Console.ReadLine()) != null)
{
    Console.WriteLine();
    Console.WriteLine("> " + line);
    scene.Do(line);
    Console.WriteLine(scene.Show());
}
