using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// creates a generic block instance
    /// all block instances have a position, rectangle, texture, and visibility
    /// only some block instances are floaty
    /// </summary>
    public abstract class Block
    {
        #region instance variables/fields

        private Vector2 m_location;
        private Texture2D m_texture;
        private Rectangle m_rect;
        private bool m_floaty;
        private bool m_visible;

        #endregion

        #region constructors

        /// <summary>
        /// generic block constructor
        /// each block has a known location and texture;
        /// </summary>
        /// <param name="location">position of the block</param>
        /// <param name="texture">texture of the block</param>
        public Block(Vector2 location, Texture2D texture)
        {
            m_location = location;
            m_texture = texture;
            // The hit box takes its size from the texture, so a block is exactly as big as its
            // image; a null texture here throws before any subclass code runs.
            m_rect = new Rectangle((int)location.X, (int)location.Y, texture.Width, texture.Height);
            m_floaty = false;
            m_visible = true;
        }

        #endregion

        #region methods

        /// <summary>
        /// returns whether or not the player collides with this block
        /// (only for death blocks, but this is inherited by other blocks so it can be used on them)
        /// </summary>
        /// <returns>whether or not the player collides with this block</returns>
        public bool KillPlayer()
        {
            // Any block can answer this, so callers decide which blocks count as deadly; the sound
            // plays on every frame the overlap lasts.
            if (m_rect.Intersects(Charlie.CurrentPlayer.Hitbox))
            {
                Charlie.lavaDeath.Play();
                return true;
            }
            return false;
        }

        /// <summary>
        /// all blocks draw the exact same way
        /// </summary>
        /// <param name="spriteBatch">the current spritebatch</param>
        public virtual void Draw(SpriteBatch spriteBatch)
        {
            //draws the normal block
            spriteBatch.Draw(m_texture, m_rect, Color.White);
        }

        /// <summary>
        /// changes the values of m_rect and m_location
        /// </summary>
        public void UpdateRect(int x, int y, int width, int height)
        {
            // Width and height are grown by the given amounts rather than set, so passing zero
            // keeps the size and only moves the block.
            m_rect.X += x;
            m_rect.Y += y;
            m_rect.Width += width;
            m_rect.Height += height;
            // Position moves by the same amounts as the rectangle so the two stay in step; setting
            // either property directly breaks that.
            m_location.X += x;
            m_location.Y += y;
        }

        #endregion

        #region properties

        public Vector2 Position
        {
            get { return m_location; }
            set { m_location = value; }
        }

        public Rectangle Rect
        {
            get { return m_rect; }
            set { m_rect = value; }
        }

        public bool Floaty
        {
            get { return m_floaty; }
            set { m_floaty = value; }
        }

        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        #endregion
    }
}
