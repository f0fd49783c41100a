using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Charlie__Windows_.Tests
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

        public readonly Charlie Game;

        /// <param name="save">changes to the shipped save file, by line index</param>
        public GameDriver(params (int line, string text)[] save)
        {
            string[] lines = File.ReadAllLines("Shipped/LevelData.txt");
            foreach (var (line, text) in save)
                lines[line] = text;
            File.WriteAllLines("LevelData.txt", lines);

            // The game's static state outlives an instance; a player starts it on the title.
            Charlie.CurrentState = Charlie.State.TITLE;
            Charlie.LevelStarted = false;
            Charlie.PauseKeyPressed = false;
            Game = new Charlie();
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

        /// <summary>Holds the keys down until done, for at most the given frames, then lets them go for two.</summary>
        public void PressUntil(Func<bool> done, int frames, params Keys[] pressed)
        {
            keys.AddRange(pressed);
            for (int i = 0; i < frames && !done(); i++)
                Game.RunOneFrame();
            keys.Clear();
            Frames(2);
        }

        /// <summary>Sprints right, as a player does through the first level, until the level is left.</summary>
        public void SprintUntilWon() => PressUntil(() => State != Charlie.State.LEVEL, 300, Keys.Right, Keys.LeftShift);

        /// <summary>Moves down the title menu to an option and picks it.</summary>
        public void Choose(int titleOption)
        {
            for (int i = 0; i < titleOption; i++)
                Press(Keys.Down);
            Press(Keys.Space);
        }

        /// <summary>
        /// Picks a level in the level select, as a player does from the title, and skips the
        /// cutscene that opens a world.
        /// </summary>
        public void StartLevel(int index)
        {
            Press(Keys.Space);
            Charlie.GameLevelMenu.OptionPos = index;
            Press(Keys.Space);
            if (State == Charlie.State.CUTSCENE)
                Press(Keys.Space);
        }

        /// <summary>Leaves a level through the pause menu's Exit.</summary>
        public void ExitToTitle()
        {
            Press(Keys.Escape);
            Press(Keys.Down);
            Press(Keys.Space);
        }

        /// <summary>Puts the player at a spot, the way the game itself places him.</summary>
        public static void MoveTo(float x, float y)
        {
            Charlie.CurrentPlayer.Position = new Vector2(x, y);
            Charlie.CurrentPlayer.Hitbox = new Rectangle((int)x, (int)y, Charlie.CurrentPlayer.Hitbox.Width, Charlie.CurrentPlayer.Hitbox.Height);
        }

        public static string[] Save => File.ReadAllLines("LevelData.txt");

        public Charlie.State State => Field<Charlie.State>("currentState");

        /// <summary>Reads a field of the game that no public member shows.</summary>
        public T Field<T>(string name) => (T)Get(Game, name);

        public static object Get(object owner, string name) => FieldOf(owner, name).GetValue(owner);

        public static void Set(object owner, string name, object value) => FieldOf(owner, name).SetValue(owner, value);

        static FieldInfo FieldOf(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);

        public void Dispose()
        {
            keys.Clear();
            Game.Dispose();
        }
    }
}
