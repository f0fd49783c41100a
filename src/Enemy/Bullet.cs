/*
 * Moves a projectile fired by a gun and checks whether it hits the player. The constructor places
 * it near the gun sprite, using an offset chosen by the rotation's quadrant. Update moves it each
 * frame by a step that splits the speed between X and Y according to the rotation. If it touches
 * the current player, Update may flip an achievement line in LevelData.txt and then resets the
 * level. The owning gun calls Update once per frame, reads Position and Hitbox for its bounds and
 * block checks, and calls Draw.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Enemy
{
    class Bullet
    {
        private double m_speed;
        /// <summary>
        /// Radians; Update treats (0, 2π] quadrant by quadrant, and anything else, including 0,
        /// takes the plain +Y step.
        /// </summary>
        private double m_rotation;
        private Vector2 m_position;
        private Rectangle m_hitbox;

        /// <summary>
        /// m_hitbox is the unrotated box at the truncated position; destination is that box shifted
        /// by half the bullet size because Draw rotates about the sprite's centre.
        /// </summary>
        private Rectangle destination;
        private Vector2 origin;
        private Texture2D m_texture;

        public Bullet(double speed, double rotation, Vector2 position, Rectangle rect, Texture2D texture)
        {
            m_speed = speed;
            m_rotation = rotation;
            // Start at the middle of the gun rect's width and at its bottom edge; rect.Width / 2
            // is integer division, so an odd width drops half a pixel.
            m_position = new Vector2(position.X + rect.Width / 2, position.Y + rect.Height);
            m_texture = texture;

            // A rotation of exactly 0 also passes the first-quadrant test below, so it gets both
            // shifts: with a 64×64 rect, X falls by ResizedBulletWidth/8 plus 8 and Y by 8.
            if (m_rotation == 0) //straight up
            {
                m_position.X -= LevelLoader.ResizedBulletWidth/8;
            }

            if (m_rotation >= 0 && m_rotation <= (Math.PI / 2)) //first quadrant
            {
                // Both offsets grow with rotation/π; at π/2 with a 64×64 rect, X and Y each fall
                // by 32 + 8 = 40.
                m_position.X -= (float)(rect.Width * (rotation / Math.PI) + rect.Width / 8);
                m_position.Y -= (float)(rect.Height * (rotation / Math.PI) + rect.Height/8);
            }
            else if (m_rotation > (Math.PI / 2) && m_rotation <= Math.PI) //second quadrant
            {
                m_position.X -= (float)(rect.Width * (1 - (rotation / Math.PI)) + rect.Width / 8);
                m_position.Y -= (float)(rect.Height * (rotation / Math.PI) + rect.Height/8);
            }
            else if (m_rotation > Math.PI && m_rotation <= (3 * Math.PI / 2)) //third quadrant
            {
                m_position.X -= (float)(rect.Width * (1 - (rotation / Math.PI)) + rect.Width / 8);
                m_position.Y -= (float)(rect.Height * (1 - (rotation / Math.PI)) + rect.Height + rect.Height/8);
            }
            else if (m_rotation > (3 * Math.PI / 2) && m_rotation <= 2 * Math.PI) //fourth quadrant
            {
                // Unlike the other quadrants this one adds its offsets, and scales by rotation
                // over 2π rather than π.
                m_position.X += (float)(rect.Width * (1 - (rotation / (2 * Math.PI))) - rect.Width / 8);
                m_position.Y += (float)(rect.Height * (rotation / (2 * Math.PI)) - rect.Height - rect.Height/4);
            }

            // The hitbox takes the bullet size from LevelLoader, not the texture size, and keeps
            // that size; only X and Y change afterwards.
            m_hitbox = new Rectangle((int)m_position.X, (int)m_position.Y, LevelLoader.ResizedBulletWidth, LevelLoader.ResizedBulletHeight);
            destination = m_hitbox;
            origin = new Vector2(LevelLoader.ResizedBulletWidth / 2, LevelLoader.ResizedBulletHeight / 2);
        }

        /// <summary>
        /// Each quadrant branch interpolates linearly, so |dx| + |dy| equals |m_speed|: π/2 gives
        /// −X, π gives −Y, 3π/2 gives +X and 2π gives +Y. For example, rotation π/4 gives t = −0.5
        /// in the first branch, so X falls by 0.5·speed and Y rises by 0.5·speed.
        /// </summary>
        public void Update()
        {
            if (m_rotation > 0 && m_rotation <= Math.PI/2) //first quadrant
            {
                m_position.X += (float)(m_speed * (-1 - ((m_rotation - Math.PI/2) / (Math.PI / 2))));
                m_position.Y -= (float)(m_speed * ((m_rotation - Math.PI/2) / (Math.PI/2)));
            }
            else if (m_rotation > Math.PI / 2 && m_rotation <= Math.PI) //second quadrant
            {
                m_position.X += (float)(m_speed*(-1 - (1 - (m_rotation/(Math.PI/2)))));
                m_position.Y += (float)(m_speed * (1 - (m_rotation / (Math.PI / 2))));
            }
            else if (m_rotation > Math.PI && m_rotation <= (3*Math.PI/2)) //third quadrant
            {
                m_position.X += (float)(m_speed * (-1 - (-1 - ((m_rotation - Math.PI) / (Math.PI / 2)))));
                m_position.Y -= (float)(m_speed * (1 - ((m_rotation - Math.PI) / (Math.PI / 2))));
            }
            else if (m_rotation > (3 * Math.PI / 2) && m_rotation <= (2 * Math.PI)) //fourth quadrant
            {
                m_position.X += (float)(m_speed * (1 - ((m_rotation - (3 * Math.PI /2)) / (Math.PI / 2))));
                m_position.Y += (float)(m_speed * (((m_rotation - (3*Math.PI/2)) / (Math.PI / 2))));
            }
            else //straight up
            {
                m_position.Y += (float)m_speed;
            }

            m_hitbox.X = (int)m_position.X;
            m_hitbox.Y = (int)m_position.Y;

            destination.X = (int)m_position.X + LevelLoader.ResizedBulletWidth/2;
            destination.Y = (int)m_position.Y + LevelLoader.ResizedBulletHeight/2;

            // On player contact, the achievement line for the current level range is checked on
            // every hit, but the file is rewritten only while that line still reads "Locked".
            if (m_hitbox.Intersects(Charlie.CurrentPlayer.Hitbox))
            {
                if (Charlie.CurrentLevelNumber >= 35 && Charlie.CurrentLevelNumber <= 47)
                {
                    //check the LevelData file to see if this achievement has already been unlocked
                    if (File.ReadLines("LevelData.txt").Skip(85).Take(1).First() == "Locked")
                    {
                        var lines = System.IO.File.ReadAllLines("LevelData.txt");
                        lines[85] = "Unlocked";
                        Charlie.DisplayAchievement(20);
                        // The whole file is read, one line is changed, and every line is written
                        // back after the achievement is shown.
                        File.WriteAllLines("LevelData.txt", lines);
                    }
                }
                else
                {
                    //check the LevelData file to see if this achievement has already been unlocked
                    if (File.ReadLines("LevelData.txt").Skip(81).Take(1).First() == "Locked")
                    {
                        var lines = System.IO.File.ReadAllLines("LevelData.txt");
                        lines[81] = "Unlocked";
                        Charlie.DisplayAchievement(16);
                        File.WriteAllLines("LevelData.txt", lines);
                    }
                }

                Charlie.CurrentLevel.ResetLevel();

            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(m_texture, destination, null, Color.White, (float)m_rotation, origin, SpriteEffects.None, 0.0f);
        }

        public Vector2 Position { get { return m_position; } }
        public Rectangle Hitbox { get { return m_hitbox; } }
    }
}
