/*
 * Runs a collectible that rocks back and forth while visible. On first contact with the current
 * player, it hides itself and adds one to the level's PiecesCollected. Draw shows it only while
 * visible, and the setters let other code show it again and set its wobble phase.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Item
{
    public class RecipePiece
    {
        private Vector2 m_location;
        private bool visible;

        private double m_wobble;
        private double spareWobble;
        private double wobbleSpeed;

        private Rectangle m_hitbox;
        private Rectangle destination;
        private Vector2 origin;

        /// <summary>
        /// Must be assigned before construction, because it sizes the hitbox.
        /// </summary>
        public static Texture2D texture;

        public RecipePiece(Vector2 location)
        {
            m_location = location;
            visible = true;
            m_wobble = 0;
            spareWobble = m_wobble;
            wobbleSpeed = 0.025;

            m_hitbox = new Rectangle((int)m_location.X, (int)m_location.Y, texture.Width, texture.Height);

            // Draw rotates about the texture centre, so the destination is shifted by half the
            // size to keep the unrotated sprite on the hitbox.
            destination = m_hitbox;
            destination.X += texture.Width / 2;
            destination.Y += texture.Height / 2;

            origin = new Vector2(texture.Width / 2.0f, texture.Height / 2.0f);
        }

        public void Update()
        {
            if (visible)
            {
                // spareWobble climbs from 0 to 4 in 0.025 steps, about 160 updates, and then
                // restarts; the branches turn it into a triangle wave of 0→1, 1→−1, then −1→0
                // radians.
                if (spareWobble >= 4)
                {
                    spareWobble = 0;
                }
                else
                {
                    spareWobble += wobbleSpeed;
                }

                m_wobble = spareWobble;

                if (spareWobble >= 1 && spareWobble < 3)
                {
                    m_wobble = 2 - spareWobble;
                }
                else if (spareWobble >= 3 && spareWobble < 4 + wobbleSpeed)
                {
                    // The extra wobbleSpeed in the bound keeps a value that drifted just past 4
                    // mapped near 0.
                    m_wobble = spareWobble - 4;
                }

                // Hiding happens with the count, and hidden pieces skip Update, so each piece
                // counts once until it is made visible again.
                if (Charlie.CurrentPlayer.Hitbox.Intersects(m_hitbox))
                {
                    visible = false;
                    Charlie.CurrentLevel.PiecesCollected += 1;
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (visible)
            {
                spriteBatch.Draw(texture, destination, null, Color.White, (float)m_wobble, origin, SpriteEffects.None, 0.0f);
            }
        }

        public bool Visible { set { visible = value; } }
        public double SpareWobble { set { spareWobble = value; } }
    }
}
