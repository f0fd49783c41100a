/*
 * Implements a Gun subtype that fires no bullets: it owns one Lazer and flips its visibility every
 * 120 updates. While the beam shows, player contact resets the level, first unlocking an
 * achievement line in LevelData.txt if it is still locked. Its fields shadow the base ones, and
 * its overrides never call the base methods.
 */
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Enemy
{
    public class LazerCannon : Gun
    {
        private Vector2 m_position;
        private decimal timer;
        private double m_rotation;

        private Rectangle rect;
        private Vector2 origin;

        /// <summary>
        /// Must be set before any cannon is constructed, since the constructor reads its size.
        /// </summary>
        public static Texture2D m_texture;

        private Lazer lazer;

        public LazerCannon(Vector2 position, double rotation)
            :base(position, 0, 0.0, false)
        {
            m_position = position;
            timer = 0.0m;
            m_rotation = rotation;

            rect = new Rectangle((int)position.X + m_texture.Width / 2, (int)position.Y + m_texture.Height / 2, m_texture.Width, m_texture.Height);
            origin = new Vector2(m_texture.Width / 2, m_texture.Height / 2);

            lazer = new Lazer(position, rotation, m_texture.Width, m_texture.Height);
        }

        public override void Update()
        {
            timer += 0.025m;

            // 3.0 / 0.025 = 120, so the beam turns on at call 120 and off at call 240.
            if (timer % 3.0m == 0)
            {
                lazer.Visible = !lazer.Visible;
            }

            if (lazer.Visible)
            {
                if (lazer.Rect.Intersects(Charlie.CurrentPlayer.Hitbox))
                {
                    if (File.ReadLines("LevelData.txt").Skip(86).Take(1).First() == "Locked")
                    {
                        var lines = System.IO.File.ReadAllLines("LevelData.txt");
                        lines[86] = "Unlocked";
                        Charlie.DisplayAchievement(21);
                        File.WriteAllLines("LevelData.txt", lines);
                    }

                    Charlie.CurrentLevel.ResetLevel();
                }
            }
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(m_texture, rect, null, Color.White, (float)m_rotation, origin, SpriteEffects.None, 0.0f);

            if (lazer.Visible)
            {
                lazer.Draw(spriteBatch);
            }
        }

        public override void ResetGun()
        {
            timer = 0.0m;
            // The timer restarts, so the next on-phase again begins after 120 updates.
            lazer.Visible = false;
        }
    }
}
