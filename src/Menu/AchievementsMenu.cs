using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.IO;
using System.Linq;

namespace Charlie__Windows_.Menu
{
    /// <summary>
    /// When you select the achievements option in the title menu, you will enter the achievements menu. 
    /// In the achievements menu, you will find a list of all achievements in the game with their names and 
    /// their descriptions, drawn in gray if the achievement is still locked. There are 5 achievements per 
    /// page. Pages can be cycled through with the left or right keys. The achievements list cannot 
    /// be scrolled through downwards(like the other menus in this game).
    /// </summary>
    public class AchievementsMenu : Menu
    {
        /// <summary>
        /// The page currently viewed by the player.
        /// </summary>
        private int pageNumber;

        /// <summary>
        /// The total number of pages in the achievements menu.
        /// </summary>
        private int pages;

        /// <summary>
        /// A boolean that keeps track of if the arrow key, corresponding to the direction of the page, has
        /// been pressed down yet. This ensures that only one press results in one jump a page, not disallowing
        /// holding down the key to pass through more than one page. This boolean will be set back to false
        /// when the key is unpressed.
        /// </summary>
        private bool arrowPressed;


        /// <summary>
        /// When you select the achievements option in the title menu, you will enter the achievements menu. 
        /// In the achievements menu, you will find a list of all achievements in the game with their names and 
        /// their descriptions, drawn in gray if the achievement is still locked. There are 5 achievements per 
        /// page. Pages can be cycled through with the left or right keys. The achievements list cannot 
        /// be scrolled through downwards(like the other menus in this game).
        /// </summary>
        public AchievementsMenu()
        {
            // Each entry is "name-description" split on '-'; only the first two pieces are drawn,
            // so a name must not contain '-'. Entry i's unlocked state is read from line 67 + i of
            // LevelData.txt, so the order here must match the save file.
            Options.Add("Just getting started-Complete the grasslands");
            Options.Add("Spelunker-Complete the cave");
            Options.Add("I ain't afraid of no ghosts-Complete the graveyard");
            Options.Add("Tastes like victory-Complete the factory");
            Options.Add("Keep it secret, keep it safe-Find the secret credits screen");
            Options.Add("Thanks, sucker... I mean 'customer'-Buy some DLC");
            Options.Add("Speedy-Get the par time in 10 levels");
            Options.Add("Lighting fast-Get the par time in 30 levels");
            Options.Add("Cyan speedster-Get the par time in every level");
            Options.Add("Slowcoach-Fail to get the par time in the first level");
            Options.Add("I say 'Jump'-Jump 100 times");
            Options.Add("You say 'How high?'-Jump 500 times");
            Options.Add("Groundophobe-Jump 1000 times");
            Options.Add("Death by viewport-Die by going outside the level boundary");
            Options.Add("Get the point-Die by touching a spike block");
            Options.Add("Smile, you son of a...-Die by getting shot with a gun bullet");
            Options.Add("Cool piercing-Die by getting stabbed by a stalactite");
            Options.Add("Extra crispy-Die by falling in lava");
            Options.Add("2spooky4me-Die by getting touched by a ghost");
            Options.Add("Actual physical contact-Die by getting slimed by a yellow ghost");
            Options.Add("BWAAAAAARGH!-Die by getting shot with a laser beam");
            Options.Add("Cheater, cheater, cubic metre-Enter a secret password to skip 'Kenny'");
            Options.Add("Happy birthday to Quinby-Play on the developer's birthday");
            Options.Add("True chocoholic - Unlock every achievement");

            // pages ends up as the index of the last page, not a count. With 24 entries, i = 5,
            // 10, 15 and 20 are multiples of 5, giving pages = 4 and pages 0 to 4.
            pageNumber = 0;
            pages = 0;
            for (int i = 1; i <= Options.Count(); i++)
            {
                if (i % 5 == 0)
                {
                    pages++;
                }
            }

            arrowPressed = false;
        }

        /// <summary>
        /// Checks changes in the selecting location and jumps between pages if the left or right buttons are
        /// pressed.
        /// </summary>
        public new void Update()
        {
            // Moving between pages happens once per press of left or right. Holding a key does not
            // repeat until it is released, which clears arrowPressed.
            base.Update();
                if (Charlie.Controller.LeftButton)
                {
                    if(!arrowPressed)
                    {
                        if (pageNumber > 0)
                        {
                            pageNumber--;
                        }
                        else
                        {
                            // Left on the first page wraps to the last page.
                            pageNumber = pages;
                        }
                        arrowPressed = true;
                    }
                }
                else if (Charlie.Controller.RightButton)
                {
                    if (!arrowPressed)
                    {
                        if (pageNumber < pages)
                        {
                            pageNumber++;
                        }
                        else
                        {
                            // Right on the last page wraps back to the first page.
                            pageNumber = 0;
                        }
                        arrowPressed = true;
                    }
                }
                else
                {
                    arrowPressed = false;
                }
        }

        /// <summary>
        /// Draws the achievements of the current page and their descriptions in yellow if they are unlocked
        /// in the level data file, or if they are locked then just draws the text in gray.
        /// </summary>
        /// <param name="spriteBatch">Used for drawing textures and text on the screen.</param>
        /// <param name="font">Used in the spriteBatch drawString method to write text with that font at the 
        /// specified Vector2 position and with the specified color.</param>
        public void Draw(SpriteBatch spriteBatch, SpriteFont font)
        {
            string[] description;

            // Shows entries 5 * pageNumber up to 5 * pageNumber + 4. Page 4 starts at entry 20.
            for (int i = 5 * pageNumber; i < 5 + 5 * pageNumber; i++)
            {
                if (i >= Options.Count())
                {
                    // The last page may hold fewer than five entries, so drawing stops at the end
                    // of the list.
                    return;
                }

                description = Options[i].Split('-');

                // The save file is reopened for every entry drawn, on every frame. First() throws
                // if the file has fewer than 67 + i lines.
                if (File.ReadLines("LevelData.txt").Skip(66 + i).Take(1).First() == "Unlocked")
                {
                    // Row k on the page is drawn at 0.04H + 0.1875H * k. The description sits
                    // 0.104166664H lower at half scale. For example, with H = 480 the row is at
                    // 19.2 + 90k and the description 50 pixels below it.
                    spriteBatch.DrawString(font, description[0], new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 0.04f + Charlie.WindowHeight * 0.1875f * (i - 5 * pageNumber)), Color.Yellow);
                    spriteBatch.DrawString(font, description[1], new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 0.04f + Charlie.WindowHeight * 0.1875f * (i - 5 * pageNumber) + Charlie.WindowHeight * 0.104166664f), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
                else
                {
                    spriteBatch.DrawString(font, description[0], new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 0.04f + Charlie.WindowHeight * 0.1875f * (i - 5 * pageNumber)), Color.Gray);
                    spriteBatch.DrawString(font, description[1], new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 0.04f + Charlie.WindowHeight * 0.1875f * (i - 5 * pageNumber) + Charlie.WindowHeight * 0.104166664f), Color.Gray, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
            }
        }
    }
}
