using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace Charlie__Windows_.Menu
{
    /// <summary>
    /// When you select the soundtrack option in the title menu, you can see the songs in the game and click 
    /// on them to play them.
    /// </summary>
    public class SoundtrackMenu : Menu
    {
        /// <summary>
        /// A boolean that keeps track of if the "space" key has been pressed before in the menu, ensuring
        /// that selecting an option in the menu only occurs once.
        /// </summary>
        private bool spaceKeyPressed;

        /// <summary>
        /// When you select the soundtrack option in the title menu, you can see the songs in the game and click 
        /// on them to play them.
        /// </summary>
        public SoundtrackMenu()
        {
            Options.Add("The green grass of home");
        }
        
        /// <summary>
        /// Checks changes in the selecting location and when the "space" key is pressed, plays the selected
        /// song.
        /// </summary>
        public new void Update()
        {
            base.Update();
            // Unlike the other menus, spaceKeyPressed is set only when the key is actually
            // pressed. The result is the same: one play per press, and the flag clears on release.
            if (!spaceKeyPressed)
            {
                if (Charlie.Controller.ContinueButton)
                {
                    if (OptionPos == 0)
                    {
                        // Playing the song starts it again from the beginning.
                        MediaPlayer.Play(Charlie.grassWorldSong);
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
    }
}
