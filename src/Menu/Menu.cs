/*
 * Provides the base menu: a list of option strings with one selected index. Update moves the
 * selection on up or down input, wrapping at either end, and Draw lists the options vertically
 * with the selected one in red. Subclasses or callers fill the list through Options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;


namespace Charlie__Windows_.Menu
{
    public abstract class Menu
    {
        List<String> m_options;

        /// <summary>
        /// Latch that keeps a held button from moving the selection every frame. It is set after a
        /// move and cleared only when neither up nor down is pressed.
        /// </summary>
        bool keyPressed;

        int optionPos;

        public Menu()
        {
            m_options = new List<string>();
            optionPos = 0;
            keyPressed = false;

        }

        public void Update()
        {
            if (m_options != null)
            {
                if (Charlie.Controller.UpButton)
                {
                    if (!keyPressed)
                    {
                        // Wraps around: pressing up on the first option jumps to the last.
                        if (optionPos > 0)
                            optionPos--;
                        else
                            optionPos = m_options.Count() - 1;
                        keyPressed = true;
                    }
                }
                else if (Charlie.Controller.DownButton)
                {
                    if (!keyPressed)
                    {
                        // Pressing down on the last option wraps to the first.
                        if (optionPos < m_options.Count() - 1)
                            optionPos++;
                        else
                            optionPos = 0;
                        keyPressed = true;
                    }
                }
                else
                    keyPressed = false;

            }
        }

        public void Draw(SpriteBatch spriteBatch, SpriteFont font, float y)
        {
            int i = 0;
            Color color;
            foreach (String option in m_options)
            {
                if (i == optionPos)
                    color = Color.Red;
                else
                    color = Color.Black;

                // Each option's x is shifted left by 5 pixels per character as a rough centring
                // around 51% of the width. Rows are spaced 0.1041666 × WindowHeight apart, which
                // is 50 pixels for a 480-pixel-high window, and the text is drawn at half scale.
                spriteBatch.DrawString(font, option, new Vector2(Charlie.WindowWidth * 0.51f  - 5 * option.Length, y + Charlie.WindowHeight*0.104166666666667f * i), color, 0, new Vector2(), 0.5f, SpriteEffects.None, 0);
                i++;
            }
        }

        public List<String> Options
        {
            get { return m_options; }
        }

        public int OptionPos
        {
            get { return optionPos; }
            set { optionPos = value; }
        }


    }
}
