using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Charlie__Windows_.Menu
{
    public class LevelSelectMenu : Menu
    {
        /// <summary>
        /// A list of strings that keeps track of the names of the levels, in order.
        /// </summary>
        private List<string> levelNames;

        /// <summary>
        /// A boolean that keeps track of if the "space" key has been pressed before in the menu, ensuring that
        /// selecting an option in the menu only occurs when the key is unpressed and then pressed with a frame
        /// delay. 
        /// </summary>
        private bool spaceKeyPressed;

        /// <summary>
        /// Constructs a new LevelSelectMenu object, adds an option with the level number for each level that
        /// the level data file counts as unlocked, and adds the names of each level in the game in order, from
        /// the first level, "Humble beginnings", to the final level, "AFK".
        /// </summary>
        public LevelSelectMenu()
        {
            // The first line of LevelData.txt holds the number of unlocked levels. int.Parse
            // throws if that line is not a whole number, and a value of 0 gives an empty menu.
            for (int unlockedLevelNum = int.Parse(File.ReadLines("LevelData.txt").Skip(0).Take(1).First()), 
                j = 0; j < unlockedLevelNum; j++)
            {
                // Option j is level j + 1 on screen. Update passes OptionPos on as a zero-based
                // level number.
                Options.Add("Level " + (j + 1));
            }

            levelNames = new List<string>();
            // The order of this list must match the level numbering, since option j stands for
            // level j + 1.
            levelNames.Add("Humble beginnings");
            levelNames.Add("One giant leap");
            levelNames.Add("Stepping stones");
            levelNames.Add("Altitude");
            levelNames.Add("The staircase");
            levelNames.Add("Stay sharp");
            levelNames.Add("The minefield");
            levelNames.Add("Climb");
            levelNames.Add("Take aim");
            levelNames.Add("Stalker");
            levelNames.Add("Sniped");
            levelNames.Add("Agent of shield");
            levelNames.Add("Teamwork");
            levelNames.Add("The wall");
            levelNames.Add("Ice cream");
            levelNames.Add("Thread the needle");
            levelNames.Add("Mind your head");
            levelNames.Add("Death from above");
            levelNames.Add("Perry");
            levelNames.Add("Building bridges");
            levelNames.Add("Injection");
            levelNames.Add("Sweet chariot");
            levelNames.Add("Elevators to Heck");
            levelNames.Add("Golf");
            levelNames.Add("Stepping stones: Reborn");
            levelNames.Add("Leap of faith");
            levelNames.Add("The pit");
            levelNames.Add("Tetra");
            levelNames.Add("In n' out");
            levelNames.Add("Relay");
            levelNames.Add("Mr. Anderson");
            levelNames.Add("Bullet sandwich");
            levelNames.Add("The twilight zone");
            levelNames.Add("Stairway to Heaven");
            levelNames.Add("Skip rope");
            levelNames.Add("Busted");
            levelNames.Add("Just in slime");
            levelNames.Add("Ascension");
            levelNames.Add("Stoned");
            levelNames.Add("When graves float");
            levelNames.Add("Rations");
            levelNames.Add("Egg magic");
            levelNames.Add("Rise and slime");
            levelNames.Add("Sink");
            levelNames.Add("Ascension II: Ascend higher");
            levelNames.Add("Lure");
            levelNames.Add("Figure 8");
            levelNames.Add("Marathon");
            levelNames.Add("Belted");
            levelNames.Add("Push it");
            levelNames.Add("Classic internet meme");
            levelNames.Add("Snatch");
            levelNames.Add("Criss-cross");
            levelNames.Add("My molecules feel tingly");
            levelNames.Add("Scrambled eggs");
            levelNames.Add("Barbarians at the gate");
            levelNames.Add("Marty");
            levelNames.Add("Squeeze");
            levelNames.Add("Dentistry");
            levelNames.Add("Broadway");
            levelNames.Add("Waffle");
            levelNames.Add("The tower");
            levelNames.Add("Kenny");
            levelNames.Add("AFK");
        }

        /// <summary>
        /// Checks changes in the selecting location and when the "space" key is pressed, starts the level of
        /// your choice by setting the current level number to the option position, the current state to the
        /// level, the paused boolean to false, the current player's jump key pressed boolean to true and
        /// jumping boolean to false, the level started boolean to true and the option position to zero.
        /// </summary>
        public new void Update()
        {
            base.Update();
            // Acts only on the first frame the confirm key is down. spaceKeyPressed stays true
            // until the key is released. Other menus set it to true when switching here, so the
            // same press cannot also pick a level.
            if (!spaceKeyPressed)
            {
                if (Charlie.Controller.ContinueButton)
                {
                    Charlie.CurrentLevelNumber = OptionPos;

                    Charlie.CurrentState = Charlie.State.LEVEL;
                    Charlie.Paused = false;
                    // Marks the jump key as already held so the confirm press is not read as a
                    // jump when the level starts.
                    Charlie.CurrentPlayer.JumpKeyPressed = true;
                    Charlie.CurrentPlayer.Jumping = false;
                    Charlie.LevelStarted = true;

                    // Resets the cursor so the next visit to this menu starts at the first level.
                    OptionPos = 0;
                }

                spaceKeyPressed = true;
            }

            if(!Charlie.Controller.ContinueButton)
            {
                spaceKeyPressed = false;
            }
        }

        /// <summary>
        /// Draws the unlocked levels in up to four columns of 16 levels each, with the selected level in red
        /// and the other levels in black.
        /// </summary>
        /// <param name="spriteBatch">Used for drawing textures and text onto the screen.</param>
        /// <param name="font">Used in the spriteBatch drawString method to write text with that font at the
        /// specified Vector2 position, with the specified color.</param>
        public void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            Color color;

            // Draws row i of up to four columns. Column c shows option i + 16c at x = 15 + 100c,
            // and every row is at y = 20 + 28i. For example, option 37 is in column 2, row 5, at
            // (215, 160).
            for (int i = 0; i < 16; i++)
            {
                if (i >= Options.Count)
                {
                    // Returning here ends all columns at once. This is fine because every later
                    // column needs i + 16 or more options, which also fails.
                    return;
                }
                if (i == OptionPos)
                {
                    color = Color.Red;
                }
                else
                {
                    color = Color.Black;
                }

                spriteBatch.DrawString(font, Options[i], new Vector2(15.0f,
                    20 + 28 * i), color, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);

                if (i + 16 < Options.Count())
                {
                    if (i + 16 == OptionPos)
                    {
                        color = Color.Red;
                    }
                    else
                    {
                        color = Color.Black;
                    }
                    spriteBatch.DrawString(font, Options[i + 16], new Vector2(115.0f,
                        20 + 28 * i), color, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }

                if (i + 32 < Options.Count())
                {
                    if (i + 32 == OptionPos)
                    {
                        color = Color.Red;
                    }
                    else
                    {
                        color = Color.Black;
                    }
                    spriteBatch.DrawString(font, Options[i + 32], new Vector2(215.0f,
                        20 + 28 * i), color, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }

                if (i + 48 < Options.Count())
                {
                    if (i + 48 == OptionPos)
                    {
                        color = Color.Red;
                    }
                    else
                    {
                        color = Color.Black;
                    }
                    spriteBatch.DrawString(font, Options[i + 48], new Vector2(315.0f,
                        20 + 28 * i), color, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
            }
        }

        /// <summary>
        /// A boolean that keeps track of if the "space" key has been pressed before in the menu, ensuring that
        /// selecting an option in the menu only occurs once.
        /// </summary>
        public bool SpaceKeyPressed { set { spaceKeyPressed = value; } }

        /// <summary>
        /// A list of string object that represent the names of each level in sequential order.
        /// </summary>
        public List<string> LevelNames { get { return levelNames; } }
    }
}
