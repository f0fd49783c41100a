using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework.Input;
using Charlie__Windows_;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Charlie.Tests
{
    /// <summary>
    /// Starts the real game on a fresh copy of the shipped LevelData.txt and steps it a frame at a
    /// time, pressing keys through the list that MonoGame's Keyboard.GetState reads.
    /// </summary>
    public sealed class GameDriver : IDisposable
    {
        // Each game hands MonoGame a new list, so it is read again every time.
        static List<Keys> keys => (List<Keys>)typeof(Keyboard)
            .GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        public readonly Charlie__Windows_.Charlie Game;

        /// <param name="save">changes to the shipped save file, by line index</param>
        public GameDriver(params (int line, string text)[] save)
        {
            string[] lines = File.ReadAllLines("Shipped/LevelData.txt");
            foreach (var (line, text) in save)
                lines[line] = text;
            File.WriteAllLines("LevelData.txt", lines);

            // The game's static state outlives an instance; a player starts it on the title.
            Charlie__Windows_.Charlie.CurrentState = Charlie__Windows_.Charlie.State.TITLE;
            Charlie__Windows_.Charlie.LevelStarted = false;
            Charlie__Windows_.Charlie.PauseKeyPressed = false;
            Game = new Charlie__Windows_.Charlie();
            Game.RunOneFrame();
        }

        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
                Game.RunOneFrame();
        }

        /// <summary>Holds the keys down for the given frames, then lets them go for two.</summary>
        public void Press(int frames, params Keys[] pressed)
        {
            keys.AddRange(pressed);
            Frames(frames);
            keys.Clear();
            Frames(2);
        }

        public void Press(params Keys[] pressed) => Press(2, pressed);

        public static string[] Save => File.ReadAllLines("LevelData.txt");

        /// <summary>Reads a field of the game that no public member shows.</summary>
        public T Field<T>(string name) => (T)Get(Game, name);

        public static object Get(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).GetValue(owner);

        public Charlie__Windows_.Charlie.State State => Field<Charlie__Windows_.Charlie.State>("currentState");

        public void Dispose()
        {
            keys.Clear();
            Game.Dispose();
        }
    }
}
