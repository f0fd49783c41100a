/*
 * Builds a straight beam from a laser cannon, computed once at construction. For a rotation of
 * exactly 0, π/2, π or 3π/2, it runs from the cannon toward +Y, −X, −Y or +X. It stops at the
 * nearest block in its path or at the level area's edge, and that span becomes the hitbox. The
 * owner toggles Visible and tests Rect against the player; Draw stretches the shared static
 * texture over the hitbox.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Block;

namespace Charlie__Windows_.Enemy
{
    public class Lazer
    {
        private Vector2 m_position;
        private Rectangle m_hitbox;
        /// <summary>
        /// Shared by all beams and must be assigned before Draw.
        /// </summary>
        public static Texture2D m_texture;
        private bool visible;

        public Lazer(Vector2 position, double rotation, float cannonWidth, float cannonHeight)
        {
            // A rotation other than the four exact values matched by the == tests leaves
            // m_position and m_hitbox at their zero defaults.
            visible = false;

            if (rotation == 0) //up
            {
                // The beam begins at the cannon's far Y edge and grows toward larger Y.
                m_position = new Vector2(position.X, position.Y + cannonHeight);

                m_hitbox = new Rectangle((int)m_position.X, (int)m_position.Y, (int)cannonWidth, 0);

                float endY = Charlie.CurrentLevel.Area.Height;

                // A block counts only if it lies before the current end, so endY only shrinks and
                // ends at the nearest overlapping block top, visible or not. For example, a cannon
                // at Y 200 with height 32 starts at 232; blocks at 400 and 300 leave endY at 300
                // and a height of 68.
                foreach (Block.Block block in Charlie.CurrentLevel.Blocks)
                {
                    if (block.Position.Y > m_position.Y && block.Position.Y < endY
                        && block.Position.X < m_position.X + m_hitbox.Width && block.Position.X + block.Rect.Width > m_position.X)
                    {
                        endY = block.Position.Y;
                    }
                }

                m_hitbox.Height = (int)(endY - m_hitbox.Y);
            }
            else if (rotation == (Math.PI / 2)) //left
            {
                m_position = new Vector2(position.X, position.Y);

                m_hitbox = new Rectangle((int)m_position.X, (int)m_position.Y, 0, (int)cannonHeight);

                // beginX moves right to the rightmost block right edge that lies left of the
                // cannon and overlaps its height.
                float beginX = Charlie.CurrentLevel.Area.X;

                foreach (Block.Block block in Charlie.CurrentLevel.Blocks)
                {
                    if (block.Position.X < m_position.X && block.Position.X + block.Rect.Width > beginX
                        && block.Position.Y < m_position.Y + m_hitbox.Height && block.Position.Y + block.Rect.Height > m_position.Y)
                    {
                        beginX = block.Position.X + block.Rect.Width;
                    }
                }

                m_hitbox.X = (int)beginX;
                // The width runs from that edge back to the cannon's left side.
                m_hitbox.Width = (int)(position.X - m_hitbox.X);
            }
            else if (rotation == Math.PI) //down
            {
                m_position = new Vector2(position.X, position.Y);

                m_hitbox = new Rectangle((int)m_position.X, (int)m_position.Y, (int)cannonWidth, 0);

                // Mirrors the left case on Y: beginY becomes the lowest block bottom above the
                // cannon that overlaps its width.
                float beginY = Charlie.CurrentLevel.Area.Y;

                foreach (Block.Block block in Charlie.CurrentLevel.Blocks)
                {
                    if (block.Position.Y < m_position.Y && block.Position.Y + block.Rect.Height > beginY
                        && block.Position.X < m_position.X + m_hitbox.Width && block.Position.X + block.Rect.Width > m_position.X)
                    {
                        beginY = block.Position.Y + block.Rect.Height;
                    }
                }

                m_hitbox.Y = (int)beginY;
                m_hitbox.Height = (int)(position.Y - m_hitbox.Y);
            }
            else if (rotation == (3 * Math.PI / 2)) //right
            {
                // Starts at the cannon's right side; endX shrinks to the nearest block left edge
                // beyond it.
                m_position = new Vector2(position.X + cannonWidth, position.Y);

                m_hitbox = new Rectangle((int)m_position.X, (int)m_position.Y, 0, (int)cannonHeight);

                float endX = Charlie.CurrentLevel.Area.Width;

                foreach (Block.Block block in Charlie.CurrentLevel.Blocks)
                {
                    if (block.Position.X > m_position.X && block.Position.X < endX
                        && block.Position.Y + block.Rect.Height > m_position.Y && block.Position.Y < m_position.Y + m_hitbox.Height)
                    {
                        endX = block.Position.X;
                    }
                }

                m_hitbox.Width = (int)(endX - m_hitbox.X);
            }

            // If a bound falls behind the start, the sign flip keeps the size non-negative, but X
            // and Y stay put, so the box then covers the mirrored span past the start.
            if (m_hitbox.Width < 0)
                m_hitbox.Width *= -1;

            if (m_hitbox.Height < 0)
                m_hitbox.Height *= -1;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(m_texture, m_hitbox, Color.White);
        }

        public Rectangle Rect { get { return m_hitbox; } }
        public bool Visible { get { return visible; } set { visible = value; } }
    }
}
