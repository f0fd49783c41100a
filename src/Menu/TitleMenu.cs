using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Linq;

namespace Charlie__Windows_.Menu
{
    /// <summary>
    /// When Charlie is opened, the player will be greeted with the title menu, where the player may 
    /// select Start(which will take them to the level select menu), Settings(will take them to the
    /// settings menu), Achievements(will take them to the achievements menu), Soundtrack(will take
    /// them to the soundtrack menu), Downloadable content(will take them to the downloadable content
    /// menu), or Quit(will stop running the application.)
    /// </summary>
    public class TitleMenu : Menu
    {
        /// <summary>
        /// A boolean that keeps track of if the "space" key has been pressed before in the menu, ensuring
        /// that selecting an option in the menu only occurs when the key is unpressed and then pressed with a frame
        /// delay.
        /// </summary>
        private bool spaceKeyPressed;

        /// <summary>
        /// A boolean that keeps track of if the game has been started from the title menu.
        /// </summary>
        private bool gameStarted;

        /// <summary>
        /// When Charlie is opened, the player will be greeted with the title menu, where the player may 
        /// select Start(which will take them to the level select menu), Settings(will take them to the
        /// settings menu), Achievements(will take them to the achievements menu), Soundtrack(will take
        /// them to the soundtrack menu), Downloadable content(will take them to the downloadable content
        /// menu), or Quit(will stop running the application.)
        /// </summary>
        public TitleMenu()
        {
            gameStarted = false;

            Options.Add("Start");
            Options.Add("Settings");
            Options.Add("Achievements");
            Options.Add("Soundtrack");
            Options.Add("Downloadable content");
            Options.Add("Quit");
        }

        /// <summary>
        /// Checks changes in the selecting location and when the "space" key is pressed, depending on which
        /// option you selected, changes the state of the game to a different menu.
        /// </summary>
        public new void Update()
        {
            // Only one branch runs per press, since OptionPos does not change within this block.
            base.Update();
            if (!spaceKeyPressed)
            {
                if (Charlie.Controller.ContinueButton)
                {
                    // Level select menu
                    if (OptionPos == 0)
                    {
                        Charlie.CurrentState = Charlie.State.LEVELSELECT;
                        // Marks the confirm key as held so the level select menu does not launch a
                        // level on this same press.
                        Charlie.GameLevelMenu.SpaceKeyPressed = true;

                        gameStarted = true;
                    }

                    // Settings menu
                    if (OptionPos == 1)
                    {
                        Charlie.CurrentState = Charlie.State.SETTINGS;
                        Charlie.SettingsMenu.SpaceKeyPressed = true;
                    }

                    // Achievements menu
                    if (OptionPos == 2)
                    {
                        // No press flag is passed on here, because the achievements menu does not
                        // act on the confirm key.
                        Charlie.CurrentState = Charlie.State.ACHIEVEMENTS;
                    }

                    // Soundtrack menu
                    if (OptionPos == 3)
                    {
                        Charlie.CurrentState = Charlie.State.SOUNDTRACK;
                        Charlie.SoundtrackMenu.SpaceKeyPressed = true;

                        // Stops the title music so that nothing plays until a track is chosen.
                        MediaPlayer.Stop();
                    }

                    // Downloadable content menu
                    if (OptionPos == 4)
                    {
                        Charlie.CurrentState = Charlie.State.DLC;
                        Charlie.ContinueKeyPressed = true;
                    }

                    // Exit the game
                    if (OptionPos == 5)
                    {
                        // Setting End is the only action here; the application itself is not
                        // stopped in this method.
                        Charlie.End = true;
                    }

                    spaceKeyPressed = true;
                }
            }

            if (!Charlie.Controller.ContinueButton)
            {
                spaceKeyPressed = false;
            }
        }

        /// <summary>
        /// Calls the base class' Draw function.
        /// </summary>
        /// <param name="spriteBatch">Used for drawing textures and text onto the screen.</param>
        /// <param name="font">Used in the spriteBatch drawString method to write text with that font at the
        /// specified Vector2 position, with the specified color.</param>
        /// <param name="y">The Y position of the first option.</param>
        public new void Draw(SpriteBatch spriteBatch, SpriteFont font, float y)
        {
            base.Draw(spriteBatch, font, y);
        }

        /// <summary>
        /// A boolean that keeps track if the player has released the "space" key.
        /// </summary>
        public bool SpaceKeyPressed { set { spaceKeyPressed = value; } }

        /// <summary>
        /// A boolean that keeps track if the game has started.
        /// </summary>
        public bool GameStarted { get { return gameStarted; } set { gameStarted = value; } }
    }
}
