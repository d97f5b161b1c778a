using System;
using UnityEngine;

/// <summary>
/// Starts the game with a saved game (a key=value file, read at start and written at the end) and
/// reads one user action a line from standard input.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.WriteLine("usage: dotnet run --project example -- SAVEFILE");
            return;
        }
        PlayerPrefs.LoadFile(args[0]);
        Session session = new Session();
        string line;
        while ((line = Console.ReadLine()) != null && session.Do(line))
        {
        }
        if (!Frame.QuitRequested)
        {
            session.Leave();
        }
        PlayerPrefs.SaveFile(args[0]);
    }
}
