using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the stalactite block class inherits from the block class
    /// </summary>
    class StalactiteBlock : Block
    {
        #region variables/fields

        private bool falling;
        private Rectangle originalRect;
        private Vector2 originalPosition;
        private int fallSpeed;

        #endregion

        #region texture

        //static texture for the stalactite
        public static Texture2D texture;

        #endregion

        #region constructors

        /// <summary>
        /// stalactite block constructor
        /// </summary>
        /// <param name="location">location of the stalactite block</param>
        public StalactiteBlock(Vector2 location)
            : base(location, texture)
        {
            falling = false;
            originalRect = Rect;
            originalPosition = location;
            // Fall speed scales with window height; at 480 pixels this is 7 per frame, and the
            // cast rounds it down.
            fallSpeed = (int)(0.014583333f * Charlie.WindowHeight);
        }

        #endregion

        #region methods/properties

        /// <summary>
        /// updates whether or not the block is falling (certain conditions must be met for that to occur)
        /// </summary>
        public void Update()
        {
            // Once falling, the trigger test is skipped; the block only stops when something turns
            // it off from outside.
            if (!falling)
            {
                //if the player's x position (the ceter of her hitbox) is between the two bounds of the x of the stalactite
                //and the player's y is greater than the top of the block
                if ((Charlie.CurrentPlayer.Position.X + Charlie.CurrentPlayer.Hitbox.Width / 2 >= Position.X)
                    && (Charlie.CurrentPlayer.Position.X + Charlie.CurrentPlayer.Hitbox.Width / 2 <= Position.X + Rect.Width)
                    && (Charlie.CurrentPlayer.Hitbox.Y > Position.Y))
                {
                    bool block_in_way = false;
                    foreach (Block _block in Charlie.CurrentLevel.Blocks)
                    {
                        //check if there are any other blocks in the way
                        if (_block != this) //not including this block (of course)
                        {
                            //if there are any blocks with an x position between the bounds of the x of the stalactite
                            //and whose y is greater than the y of this block but less than the player's y,
                            //make sure that we say there is a block in the way. 
                            if ((_block.Position.X + _block.Rect.Width > originalPosition.X) && (_block.Position.X < originalPosition.X + originalRect.Width)
                                && (_block.Position.Y > originalPosition.Y + originalRect.Height) && (_block.Position.Y + _block.Rect.Height < Charlie.CurrentPlayer.Position.Y))
                            {
                                block_in_way = true;
                                break;
                            }
                        }
                    }
                    if (!block_in_way) //if these conditions are met, make it fall
                        falling = true;
                }
            }
            //if the stalactite has fallen
            else if (fallSpeed > 0) //if the speed is 1 or more
            {
                // A fall speed that has dropped to 0 stops the block in place.
                UpdateRect(0, fallSpeed, 0, 0); //update its Y position to make it fall
            }
            if (falling && fallSpeed > 0) //if we are making it fall
            {
                // Each overlapping floaty block lowers the speed by 1 every frame of contact, so
                // the stalactite slows to a stop while resting on it.
                foreach (Block _block in Charlie.CurrentLevel.Blocks) //and there are blocks in the level
                {
                    if (_block != this) //and it's not collided with itself (because it would be colliding with itself all the time)
                    {
                        //if it's colliding with something and the block that it's colliding with is "floaty" (like a stalactite on a platform)
                        if (Rect.Intersects(_block.Rect))
                        {
                            // Hitting a block that is not floaty hides the stalactite, but it
                            // keeps its speed and falling state and still moves each frame.
                            if (_block.Floaty) //there are two things that can happen. First, if the block is floaty, it starts slowing down to hit the floaty block slowly
                                fallSpeed -= 1;
                            else Visible = false; //otherwise, it hits a normal block and it hits the ground. 
                                            //for aesthetic reasons, it does not make a sound or break, but rather just vanishes.
                        }
                    }
                }
            }
        }

        //all the properties that the stalactite has are simply there for the stalactite reset method in LevelLoader

        /// <summary>
        /// the bounds of the stalactite in its original position (for reset method)
        /// </summary>
        public Rectangle OriginalRect
        {
            get { return originalRect; }
        }

        /// <summary>
        /// the original position of the stalactite in its original position (for reset method)
        /// </summary>
        public Vector2 OriginalPosition
        {
            get { return originalPosition; }
        }

        /// <summary>
        /// whether or not the stalactite is falling yet (only needed for reset method)
        /// </summary>
        public bool Falling
        {
            set { falling = value; }
        }

        /// <summary>
        /// the stalactite's speed of falling
        /// </summary>
        public int FallSpeed
        {
            get { return fallSpeed; }
            set { fallSpeed = value; }
        }

        #endregion
    }
}
