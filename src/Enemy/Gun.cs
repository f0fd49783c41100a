/*
 * Runs a stationary turret that spawns Bullets on a fixed timer, moves and culls them, and turns
 * any that strike visible blocks into short-lived Sparks. When rotating, it also aims at the
 * current player. Update must run once per frame and works in order: it fires, moves bullets, ages
 * sparks, then recomputes the angle, so a new bullet uses the previous frame's angle. ResetGun
 * clears the bullets and the timer. LazerCannon derives from it and overrides all three virtual
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Level;
using Charlie__Windows_.Block;

namespace Charlie__Windows_.Enemy
{
    public class Gun
    {
        private Vector2 m_position;
        /// <summary>
        /// Stored as a decimal so that the 0.025 timer steps stay exact and the modulo test in
        /// Update can reach zero.
        /// </summary>
        private decimal m_fireRate;
        private decimal timer;
        private double m_bulletSpeed;
        private double rotation;
        private List<Bullet> bullets;
        private List<Spark> sparks;

        private Rectangle rect;
        private Vector2 origin;

        private bool m_rotating;

        private Texture2D texture;


        public Gun(Vector2 position, decimal fireRate, double bulletSpeed, bool rotating)
        {
            m_position = position;
            m_fireRate = fireRate;
            timer = 0.0m;
            m_bulletSpeed = bulletSpeed;
            bullets = new List<Bullet>();
            sparks = new List<Spark>();
            rotation = 0;
            m_rotating = rotating;

            if (m_rotating)
            {
                texture = LevelLoader.RotatingGunTex;
            }
            else
            {
                texture = LevelLoader.NormalGunTex;
            }

            // The rect is shifted by half the texture because Draw rotates about the centre, so
            // the unrotated sprite's top-left sits on position.
            rect = new Rectangle((int)position.X + texture.Width / 2, (int)position.Y + texture.Height / 2, texture.Width, texture.Height);
            origin = new Vector2(texture.Width / 2, texture.Height / 2);
        }

        public virtual void Update()
        {
            // Each call adds 0.025, so with a fireRate of 1.0 a bullet spawns every 40 calls; a
            // fireRate of 0 would make the decimal modulo throw DivideByZeroException.
            timer += 0.025m;
            if (timer % m_fireRate == 0)
            {
                bullets.Add(new Bullet(m_bulletSpeed, rotation, m_position, rect, LevelLoader.BulletTex));

                Charlie.gunshot.Play();
            }

            // Iterates a copy, so bullets can be removed, or the list changed from inside
            // bullet.Update, without breaking the loop.
            foreach(Bullet bullet in bullets.ToList())
            {
                bullet.Update();

                // A bullet is culled once it passes the level area by more than one player hitbox
                // on any side; the right and bottom tests use Area.Width and Area.Height directly.
                if (bullet.Position.X >= Charlie.CurrentLevel.Area.Width + Charlie.CurrentPlayer.Hitbox.Width ||
                    bullet.Position.X <= Charlie.CurrentLevel.Area.X - Charlie.CurrentPlayer.Hitbox.Width ||
                    bullet.Position.Y >= Charlie.CurrentLevel.Area.Height + Charlie.CurrentPlayer.Hitbox.Height ||
                    bullet.Position.Y <= Charlie.CurrentLevel.Area.Y - Charlie.CurrentPlayer.Hitbox.Height)
                {
                    bullets.Remove(bullet);
                }
                else
                {
                    foreach (Block.Block block in Charlie.CurrentLevel.Blocks)
                    {
                        // Only visible blocks stop bullets; break leaves the block loop because
                        // this bullet is already removed.
                        if (bullet.Hitbox.Intersects(block.Rect) && block.Visible)
                        {
                            sparks.Add(new Spark(bullet.Position));
                            bullets.Remove(bullet);
                            Charlie.lavaDeath.Play();
                            break;
                        }
                    }
                }
            }

            foreach(Spark spark in sparks.ToList())
            {
                spark.Update();

                // The spark timer steps by 0.25, which is exact in double, so this equality holds
                // after eight updates.
                if (spark.Timer == 2)
                {
                    sparks.Remove(spark);
                }
            }

            if (m_rotating)
            {
                Vector2 targetVector = Charlie.CurrentPlayer.Position - m_position;
                float angle = (float)Math.Atan2(targetVector.Y, targetVector.X);

                // Atan2 gives (−π, π]; after subtracting π/2 and wrapping into (0, 2π], a player
                // directly below gives 2π (+Y in Bullet.Update), to the right 3π/2, above π, and
                // to the left π/2.
                rotation = MathHelper.WrapAngle(angle) - Math.PI / 2;
                if (rotation >= MathHelper.TwoPi)
                {
                    rotation -= 2 * Math.PI;
                }
                else if (rotation <= 0)
                {
                    rotation += 2 * Math.PI;
                }
            }
        }

        public virtual void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, rect, null, Color.White, (float)rotation, origin, SpriteEffects.None, 0.0f);

            foreach (Bullet bullet in bullets)
            {
                bullet.Draw(spriteBatch);
            }

            foreach (Spark spark in sparks)
            {
                spark.Draw(spriteBatch);
            }
        }

        public virtual void ResetGun()
        {
            bullets.Clear();
            // Sparks are not cleared and expire on their own.
            timer = 0.0m;
        }

        /// <summary>
        /// Write-only; sets the angle used for the next bullet and for Draw.
        /// </summary>
        public float Rotation { set { rotation = value; } }
    }
}
