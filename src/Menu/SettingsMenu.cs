using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Charlie__Windows_.Menu
{
    /// <summary>
    /// When You select the settings option in the title menu, you can change the window resolution or change
    /// the game to fullscreen. You can select the option by pressing the "space" key.
    /// </summary>
    public class SettingsMenu : Menu
    {
        /// <summary>
        /// A boolean that keeps track of if the "space" key has been pressed before in the menu, ensuring
        /// that selecting an option in the menu only occurs once.
        /// </summary>
        private bool spaceKeyPressed;

        /// <summary>
        /// When You select the settings option in the title menu, you can change the window resolution or change
        /// the game to fullscreen. You can select the option by pressing the "space" key.
        /// </summary>
        public SettingsMenu()
        {
            // Option indexes 0 to 2 are the resolutions and 3 is fullscreen. Draw relies on this
            // layout.
            Options.Add("800x480");
            Options.Add("1024x720");
            Options.Add("1152x864");
            Options.Add("Fullscreen");
        }

        /// <summary>
        /// Checks changes in the selecting location, and if the "space" key is pressed and an option is chosen, 
        /// marks the settings as changed.
        /// </summary>
        public new void Update()
        {
            base.Update();
            if (!spaceKeyPressed)
            {
                if (Charlie.Controller.ContinueButton)
                {
                    // Only the flag is set here; OptionPos is left at the chosen entry.
                    Charlie.SettingsChanged = true;

                }

                spaceKeyPressed = true;
            }

            if (!Charlie.Controller.ContinueButton)
            {
                spaceKeyPressed = false;
            }
        }

        /// <summary>
        /// Draws the window resolution options and the fullscreen option below them, with the selected option
        /// in red and the others in black.
        /// </summary>
        /// <param name="spriteBatch">Used for drawing textures and text onto the screen.</param>
        /// <param name="font">Used in the spriteBatch drawString method to write text with that font at the
        /// specified Vector2 position, with the specified color.</param>
        public void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            // Roughly centres each label by shifting it 5 pixels per character. For "800x480" that
            // is W/2 - 35. Rows are 50 pixels apart from H/8.
            for (int i = 0; i < 3; i++)
            {
                if (i == OptionPos)
                {
                    spriteBatch.DrawString(font, Options[i], new Vector2(Charlie.WindowWidth / 2 - 5 * Options[i].Length,
                    Charlie.WindowHeight / 8 + 50 * i), Color.Red, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
                else
                {
                    spriteBatch.DrawString(font, Options[i], new Vector2(Charlie.WindowWidth / 2 - 5 * Options[i].Length,
                    Charlie.WindowHeight / 8 + 50 * i), Color.Black, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
            }
            if (OptionPos == 3)
            {
                // Fullscreen uses 4 pixels per character, giving W/2 - 40 for its 10 letters. It
                // sits at H/8 + 150, continuing the 50-pixel row spacing.
                spriteBatch.DrawString(font, Options[3], new Vector2(Charlie.WindowWidth / 2 - 4 * Options[3].Length,
                    Charlie.WindowHeight / 8 + 150), Color.Red, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.DrawString(font, Options[3], new Vector2(Charlie.WindowWidth / 2 - 4 * Options[3].Length,
                    Charlie.WindowHeight / 8 + 150), Color.Black, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
            }
        }

        /// <summary>
        /// A boolean that keeps track if the player has released the "space" key.
        /// </summary>
        public bool SpaceKeyPressed { set { spaceKeyPressed = value; } }
    }
}
