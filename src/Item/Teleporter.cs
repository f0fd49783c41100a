/*
 * Links two pads: a player standing wholly inside either pad is moved onto the other and set
 * falling. The triggered flag blocks an instant return, since arrival leaves the player inside the
 * opposite pad. It clears only once the player is not wholly inside either pad.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Charlie__Windows_.Item
{
    public class Teleporter
    {
        /// <summary>
        /// Shared by all teleporters; it sets both pad sizes, so assign it before construction.
        /// </summary>
        public static Texture2D m_texture;
        private Rectangle entrance;
        private Rectangle exit;

        private Color m_color;

        private bool triggered;

        public Teleporter(Vector2 entranceLocation, Vector2 exitLocation, Color color)
        {
            m_color = color;

            entrance = new Rectangle((int)entranceLocation.X, (int)entranceLocation.Y, m_texture.Width, m_texture.Height);
            exit = new Rectangle((int)exitLocation.X, (int)exitLocation.Y, m_texture.Width, m_texture.Height);

            triggered = false;
        }

        public void Update()
        {
            // "Inside" means both the player's top-left corner and a bottom-right corner lie in
            // the pad, with the bottom raised by WindowHeight/240 pixels, which is 2 when
            // WindowHeight is 480.
            bool playerInEntrance = entrance.Contains(new Point((int)Charlie.CurrentPlayer.Position.X,
                (int)Charlie.CurrentPlayer.Position.Y)) && entrance.Contains(new Point((int)Charlie.CurrentPlayer.Position.X +
                Charlie.CurrentPlayer.Hitbox.Width, (int)Charlie.CurrentPlayer.Position.Y + (Charlie.CurrentPlayer.Hitbox.Height -
                (int)(Charlie.WindowHeight * (1f/240f)))));

            bool playerInExit = exit.Contains(new Point((int)Charlie.CurrentPlayer.Position.X,
                (int)Charlie.CurrentPlayer.Position.Y)) && exit.Contains(new Point((int)Charlie.CurrentPlayer.Position.X +
                Charlie.CurrentPlayer.Hitbox.Width, (int)Charlie.CurrentPlayer.Position.Y + (Charlie.CurrentPlayer.Hitbox.Height -
                (int)(Charlie.WindowHeight * (1f /240f)))));

            if (playerInEntrance && !triggered)
            {
                // The player lands slightly inside the exit; with an 800×480 window the offset is
                // (8, 9).
                Charlie.CurrentPlayer.Position = new Vector2(exit.X + Charlie.WindowWidth * 0.01f, exit.Y + Charlie.WindowHeight * 0.01875f);
                // Falling is set and Jumping cleared, so the player drops from the arrival point.
                Charlie.CurrentPlayer.Falling = true;
                Charlie.CurrentPlayer.Jumping = false;
                triggered = true;
            }
            else if (playerInExit && !triggered)
            {
                Charlie.CurrentPlayer.Position = new Vector2(entrance.X + Charlie.WindowWidth * 0.01f, entrance.Y + Charlie.WindowHeight * 0.01875f);
                Charlie.CurrentPlayer.Falling = true;
                Charlie.CurrentPlayer.Jumping = false;
                triggered = true;
            }
            else if (!playerInEntrance && !playerInExit && triggered)
            {
                triggered = false;
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Both pads use the same texture tinted with the pair's colour.
            spriteBatch.Draw(m_texture, entrance, m_color);
            spriteBatch.Draw(m_texture, exit, m_color);
        }
    }
}
