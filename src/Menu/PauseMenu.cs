using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;

namespace Charlie__Windows_.Menu
{
    /// <summary>
    /// When a level is paused, you may select exit to exit the level and return to the title screen, or
    /// select continue to go back to the level.
    /// </summary>
    class PauseMenu : Menu
    {
        /// <summary>
        /// A boolean that keeps track of if the "space" key has been pressed before in the menu, ensuring
        /// that selecting an option in the menu only occurs once.
        /// </summary>
        private bool spaceKeyPressed;

        /// <summary>
        /// A boolean that keeps track of if you have exited the level and returned to the title menu.
        /// </summary>
        private bool gameExited;

        /// <summary>
        /// When a level is paused, you may select exit to exit the level and return to the title screen, or
        /// select continue to go back to the level.
        /// </summary>
        public PauseMenu()
        {
            gameExited = false;

            Options.Add("Continue");
            Options.Add("Exit");
        }

        /// <summary>
        /// Checks changes in the selecting location and activates the chosen option when the "space" key is 
        /// pressed, either setting paused to false, or returning to the title and resetting the level, then
        /// starts the title music if it isn't already playing and sets game exited to true. In both cases the
        /// volume is set back to its normal level. 
        /// </summary>
        public new void Update()
        {
            base.Update();
            // Same one-action-per-press rule as the other menus: the selection fires only on the
            // frame the confirm key goes down.
            if(!spaceKeyPressed)
            {
                if(Charlie.Controller.ContinueButton)
                {
                    // Continue
                    if (OptionPos == 0)
                    {
                        Charlie.Paused = false;
                        // Marks the jump key as held so the confirm press does not make the player
                        // jump on resume.
                        Charlie.CurrentPlayer.JumpKeyPressed = true;

                        MediaPlayer.Volume = 1;

                        // PauseKeyPressed is set to true on both paths as the menu closes.
                        Charlie.PauseKeyPressed = true;
                    }
                    // Exit
                    else
                    {
                        Charlie.CurrentState = Charlie.State.TITLE;
                        // Marked as held so the title menu does not act on this same press.
                        Charlie.GameTitleMenu.SpaceKeyPressed = true;
                        Charlie.CurrentLevel.ResetLevel();

                        gameExited = true;

                        // Restarts the title song only if a different song is active, so it is not
                        // cut back to the start. This reads MediaPlayer.Queue.ActiveSong directly.
                        if (MediaPlayer.Queue.ActiveSong.Name != "Music\\Green grass of home")
                        {
                            MediaPlayer.Play(Charlie.grassWorldSong);
                        }

                        OptionPos = 0;

                        // Music volume is returned to full on both paths.
                        MediaPlayer.Volume = 1;

                        Charlie.PauseKeyPressed = true;
                    }
                }

                spaceKeyPressed = true;
            }

            if(!Charlie.Controller.ContinueButton)
            {
                spaceKeyPressed = false;
            }
        }

        /// <summary>
        /// Calls the base class' Draw function.
        /// </summary>
        /// <param name="spriteBatch">Used for drawing textures and text onto the screen.</param>
        /// <param name="font">Used in the spriteBatch drawString method to write text with that font, at the
        /// specified Vector2 position, with the specified color.</param>
        /// <param name="y">The Y position of the first option.</param>
        public new void Draw(SpriteBatch spriteBatch, SpriteFont font, float y)
        {
           base.Draw(spriteBatch, font, y);
        }

        /// <summary>
        /// A boolean that keeps track of if you exited the level, and will go back to the title menu.
        /// </summary>
        public bool GameExited { get { return gameExited; } set { gameExited = value; } }

        /// <summary>
        /// A boolean that keeps track if the player has released the "space" key.
        /// </summary>
        public bool SpaceKeyPressed { set { spaceKeyPressed = value; } }
    }
}
