using System;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Charlie__Windows_.Player;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the conveyor block inherits from the block class
    /// </summary>
    class Conveyor : Charlie__Windows_.Block.Block
    {
        #region instance variables/fields

        private double timer;
        private float m_speed;
        public static Texture2D m_texture;
        private Rectangle destination;

        #endregion

        #region constructors

        /// <summary>
        /// conveyor block constructor
        /// basically the same as block constructor
        /// defines additional fields timer, speed, and destination
        /// </summary>
        /// <param name="location">the location of the block</param>
        /// <param name="speed">how fast this conveyor block will move the player</param>
        public Conveyor(Vector2 location, float speed)
            : base(location, m_texture)
        {
            timer = 0;
            m_speed = speed;
            // The draw rectangle is shifted by half the texture so that, with the centre origin
            // used in Draw, the rotated image lands over the block's own square.
            destination = this.Rect;
            destination.X += m_texture.Width / 2;
            destination.Y += m_texture.Height / 2;
        }
        #endregion

        #region methods

        /// <summary>
        /// calls this method to animate the conveyor block(s) every cycle
        /// </summary>
        public void Update()
        {
            //timer decides which rotation of the conveyor is drawn
            timer += this.m_speed / 50;
        }

        /// <summary>
        /// draws a rotated version of the conveyor block
        /// </summary>
        /// <param name="spriteBatch">the current spritebatch</param>
        public override void Draw(SpriteBatch spriteBatch)
        {
            // The timer runs up for positive speeds and down for negative ones, picking one of
            // four quarter turns; at 4 or below -4 it wraps to 0 so it never grows without bound.
            if (timer > -1 && timer < 1)
            {
                spriteBatch.Draw(m_texture, destination, null, Color.White, 0,
                    new Vector2((this.Rect.Width / 2), (this.Rect.Height / 2)), SpriteEffects.None, 0);
            }
            else if ((timer >= 1 && timer < 2) || (timer >= -5 && timer < -3))
            {
                spriteBatch.Draw(m_texture, destination, null, Color.White, (float)(Math.PI / 2),
                    new Vector2((this.Rect.Width / 2), (this.Rect.Height / 2)), SpriteEffects.None, 0);
                // Negative timers are reset here once past -4, while positive ones are reset in
                // the last branch at 4 or more.
                if (timer < -4)
                {
                    timer = 0;
                }
            }
            else if ((timer >= 2 && timer < 3) || (timer >= -3 && timer < -2))
            {
                spriteBatch.Draw(m_texture, destination, null, Color.White, (float)(Math.PI), new Vector2((this.Rect.Width / 2), (this.Rect.Height / 2)), SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(m_texture, destination, null, Color.White, (float)(3 * (Math.PI / 2)), new Vector2((this.Rect.Width / 2), (this.Rect.Height / 2)), SpriteEffects.None, 0);
                if (timer >= 4)
                {
                    timer = 0;
                }
            }
        }

        #endregion
        #region properties

        /// <summary>
        /// get-only property that retrieves conveyor block's speed
        /// </summary>
        public float Speed
        {
            get { return m_speed; }
        }

        /// <summary>
        /// set-only property that sets the conveyor block's timer
        /// </summary>
        public double Timer
        {
            // Setting the timer from outside lets all conveyors restart in the same rotation.
            set { timer = value; }
        }

        #endregion

    }
}
