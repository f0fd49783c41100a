using System;
using System.Collections.Generic;
using System.Linq;
using Charlie__Windows_.Player;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Enemy;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the ghost is a death block that can come from a spawning grave stone
    /// it will either be "regular", which just does the chasing rectangle thing,
    /// or "slimer", which spawns some "slime" and then shoots it at the player.
    /// </summary>
    class Ghost : DeathBlock
    {
        #region variables
        private Vector2 originalPosition;
        private Rectangle originalRect;
        private bool slimer; //is it like slimer from ghostbusters?
        private bool riser; //will he sink or rise?
        private decimal timer; //how much time has passed?
        private List<Bullet> slimes; //the slime spawned by the slimer itself
        #endregion

        #region constructors
        /// <summary>
        /// the ghost constructor just gotta generate the ghost's instance variables
        /// </summary>
        /// <param name="location">the location that the ghost should spawn at</param>
        /// <param name="texture">the texture for the ghost</param>
        public Ghost(Vector2 location, Texture2D texture)
            : base(location, texture)
        {
            // The starting rectangle and position are kept so ResetGhost can return the ghost to
            // where it spawned.
            originalPosition = location;
            originalRect = this.Rect;
            slimer = false;
            riser = false;
            timer = 0;
            slimes = new List<Bullet>();
        }
        #endregion

        #region methods
        /// <summary>
        /// this method will be called every frame
        /// </summary>
        public void Update()
        {
            //to make something move towards another thing, just check if they are greater than or less than eachother
            //(this has to be done for the X and Y positions separately)

            //x position
            if (this.Position.X < Charlie.CurrentPlayer.Position.X)
            {
                // The ghost moves one pixel per frame on each axis and never stops, so it jitters
                // by one pixel when lined up with the player.
                this.UpdateRect(1, 0, 0, 0);
            }
            else
            {
                this.UpdateRect(-1, 0, 0, 0);
            }

            //y position
            if (this.Position.Y < Charlie.CurrentPlayer.Position.Y)
            {
                this.UpdateRect(0, 1, 0, 0);
            }
            else
            {
                this.UpdateRect(0, -1, 0, 0);
            }

            //if the ghost's a slimer
            if (slimer) //if the ghost is a slimer, it spits slime at you
            {
                // The timer is decimal so adding 0.025 stays exact; 120 frames add up to exactly
                // 3.0, which is when the modulo test fires. A float would drift and rarely hit
                // zero.
                timer += 0.025m; //once again, timer is used to make something happen after a certain number of frames
                if (timer % 3.0m == 0) //every time the timer reaches a multiple of 3,
                //it spits out of its mouth a glob of slime (see Bullet.cs) at the player
                {
                    Vector2 distanceAway = Charlie.CurrentPlayer.Position - this.Position; //distance from ghost to player
                    float angle = (float)Math.Atan2(distanceAway.Y, distanceAway.X); //angle bt player and ghost
                    // Subtracting a quarter turn and wrapping into 0 to 2 pi gives the angle the
                    // bullet constructor receives; for a player straight to the right, atan2 is 0
                    // and this gives 3 pi over 2.
                    double angleRad = MathHelper.WrapAngle(angle) - Math.PI / 2; //angle in rad;
                    if (angleRad >= MathHelper.TwoPi) angleRad -= Math.PI * 2;
                    else if (angleRad <= 0) angleRad += Math.PI * 2;

                    //create a new Bullet
                    slimes.Add(new Bullet(5, angleRad, this.Position, this.Rect, LevelLoader.SlimeTex));
                }

                //there's also a bunch of methods that are the same as what the drippers have
                foreach (Bullet slime in slimes.ToList())
                {
                    slime.Update();
                    // Slime is dropped once it is a player's width or height beyond the level
                    // area, so it leaves the screen before vanishing.
                    if (slime.Position.X >= Charlie.CurrentLevel.Area.Width + Charlie.CurrentPlayer.Hitbox.Width
                        || slime.Position.X <= Charlie.CurrentLevel.Area.X - Charlie.CurrentPlayer.Hitbox.Width
                        || slime.Position.Y >= Charlie.CurrentLevel.Area.Height + Charlie.CurrentPlayer.Hitbox.Height
                        || slime.Position.Y <= Charlie.CurrentLevel.Area.Y - Charlie.CurrentPlayer.Hitbox.Height)
                    {
                        slimes.Remove(slime);
                    }
                }
            }
        }

        /// <summary>
        /// the draw method includes the spitout slime if the ghost's a slimer
        /// </summary>
        /// <param name="spriteBatch">the current spriteBatch</param>
        public override void Draw(SpriteBatch spriteBatch)
        {
            //draws the ghost block
            base.Draw(spriteBatch);
            if (slimer)
            {
                foreach (Bullet slime in slimes)
                {
                    slime.Draw(spriteBatch);
                }
            }
        }

        /// <summary>
        /// this is used to reset the ghost to its original position and values (after player death)
        /// </summary>
        public void ResetGhost()
        {
            Rect = originalRect;
            Position = originalPosition;
            // Pending slime is cleared too so a respawned player is not hit by shots from before
            // the death.
            if (slimer) slimes.Clear();
            timer = 0;
            //ghosts are returned all the way to the grave so that the player can actually make it
            //past them when they respawn
        }
        #endregion

        #region properties
        public bool Slimer
        {
            set
            {
                slimer = value;
            }
        }

        public bool Riser
        {
            get { return riser; }
            set { riser = value; }
        }
        #endregion
    }
}
