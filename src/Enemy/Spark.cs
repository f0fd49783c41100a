/*
 * Marks a bullet impact with a bullet-sized sprite drawn from a shared static texture. Its Timer
 * grows by 0.25 per Update, and Gun removes it once Timer equals 2, after eight updates.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Enemy
{
    class Spark
    {
        private Vector2 m_position;
        private Rectangle m_rect;

        private double timer;

        public static Texture2D texture;

        public Spark(Vector2 position)
        {
            m_position = position;
            m_rect = new Rectangle((int)m_position.X, (int)m_position.Y, LevelLoader.ResizedBulletWidth, LevelLoader.ResizedBulletHeight);
            timer = 0;
        }

        public void Update()
        {
            timer += 0.25;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, m_rect, Color.White);
        }

        public double Timer { get { return timer; } }
    }
}
