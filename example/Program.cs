using System;
using UnityEngine;

/// <summary>
/// The start: builds the main page and plays the steps typed on standard input, one a line, until
/// the input ends or the game quits.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Host host = new Host(Console.Out);
        string line;
        while (!Application.quitting && (line = Console.ReadLine()) != null)
            host.Step(line);
        if (Application.quitting)
            Console.WriteLine("the game quit");
    }
}
