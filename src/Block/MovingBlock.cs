using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Charlie__Windows_.Player;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the moving block class inherits from the block class
    /// </summary>
    class MovingBlock : Block
    {
        #region variables/fields

        private float m_speedX;
        private float m_speedY;
        private Vector2 m_destination;
        private Vector2 originalPosition;
        private Vector2 extraStartPos;
        private Rectangle originalRect;
        private bool towardDest; //is it moving toward its destination point, or headed back to where it started?

        #endregion

        #region texture
        //stores the moving block's texture
        public static Texture2D texture;
        #endregion

        #region constructors

        /// <summary>
        /// moving block constructor
        /// </summary>
        /// <param name="location">location of the moving block</param>
        /// <param name="speed">how fast it is moving</param>
        /// <param name="destination">final destination of the block</param>
        public MovingBlock(Vector2 location, float speed, Vector2 destination)
            : base(location, texture)
        {
            // Both speeds start at zero, so a destination that differs on both axes, or equals the
            // start, leaves the block standing still.
            m_speedX = 0;
            m_speedY = 0;
            m_destination = destination;
            originalRect = Rect;
            originalPosition = location;
            extraStartPos = new Vector2(0, 0);
            towardDest = true;
            // Only straight horizontal or vertical paths get a speed; a diagonal destination
            // matches neither test.
            if (destination.Y - location.Y == 0) m_speedX = speed; //to move vertically,
            //the x speed must be 0 and the y speed vice versa
            else if (destination.X - location.X == 0) m_speedY = speed;
            //if your destination is before you start going right, make your speed negative
            if (destination.X < location.X) m_speedX *= -1;
            // The sign is flipped after the speed is chosen so the block heads toward the
            // destination along that axis.
            if (destination.Y < location.Y) m_speedY *= -1;
        }

        #endregion

        #region methods

        /// <summary>
        /// method called every loop that updates position and how the block draws based on position
        /// </summary>
        public void Update()
        {
            // Speeds are cut to whole pixels, so any speed below 1 never moves the block.
            UpdateRect((int)m_speedX, (int)m_speedY, 0, 0);
            // Reverse starts true and any axis that has not yet reached its target clears it; a
            // still axis already counts as reached.
            bool reverse = true; //if we reach a point where all x and y coordinates are greater than or equal to
            //, they are exactly at their destination (or have returned to their original position after reaching it)
            if (towardDest) //if it's headed toward its destination
            {

                //if the destination's x and y coordinates are closer to the bottom-right of the screen
                //than the original, you need to make sure that the x and y coordinates are greater
                //than the destination's x and y coordinates (to tell if you've reached your final position)

                if ((int)m_destination.X > (int)originalPosition.X)
                {
                    if ((int)Position.X < (int)m_destination.X) reverse = false;
                }

                //if the destination's x and y coordinates are closer to the top-left of the screen
                //than the original, you need to make sure that the x and y coordinates are less
                //than the destination's x and y coordinates (to tell if you've reached your final position)
                else if ((int)Position.X > (int)m_destination.X) reverse = false;
                if ((int)m_destination.Y > (int)originalPosition.Y)
                {
                    if ((int)Position.Y < (int)m_destination.Y) reverse = false;
                }
                else if ((int)Position.Y > (int)m_destination.Y) reverse = false;
            }
            else //if the moving block is headed back to its original position
            {

                //if the destination's x and y coordinates are closer to the bottom-right of the screen
                //than the original, you need to make sure that the x and y coordinates are less
                //than the old x and y coordinates (to tell if you've reached your final position)
                if ((int)m_destination.X > (int)originalPosition.X)
                {
                    if ((int)Position.X > (int)originalPosition.X) reverse = false;
                }

                //if the destination's x and y coordinates are closer to the top-left of the screen
                //than the original, you need to make sure that the x and y coordinates are greater
                //than the old x and y coordinates (to tell if you've reached your final position)
                else if ((int)Position.X < (int)originalPosition.X) reverse = false;
                if ((int)m_destination.Y > (int)originalPosition.Y)
                {
                    if ((int)Position.Y > (int)originalPosition.Y) reverse = false;
                }
                else if ((int)Position.Y < (int)originalPosition.Y) reverse = false;
            }
            // Because of whole-pixel steps a speed that does not divide the distance overshoots,
            // and flipping here sends the block back from just past the end point.
            if (reverse) //if the block has reached it goal or the original position
            {
                towardDest = !towardDest; //say that it is now the opposite 
                m_speedX *= -1; //reverse the x speed
                m_speedY *= -1; //reverse the y speed
            }
        }

        /// <summary>
        /// draws the block
        /// </summary>
        /// <param name="spriteBatch">the current spritebatch</param>
        public override void Draw(SpriteBatch spriteBatch)
        {
            //draws the dotted line the block moves along
            Rectangle extraRect = new Rectangle();

            //once again, you need to make sure the x and y coordinates of the top left corner of the full dotted
            //line are located correctly
            if (originalPosition.X < m_destination.X || originalPosition.X == m_destination.X)

                //if the original x position is smaller or equal to the destination x position,
                //use the original x position for the extra rectangle
                extraRect.X = (int)originalPosition.X + originalRect.Width / 2;
            else
                //if the original x position is larger than the destination x position,
                //use the destination x position for the extra rectangle
                extraRect.X = (int)m_destination.X + originalRect.Width / 2;
            if (originalPosition.Y < m_destination.Y || originalPosition.Y == m_destination.Y)

                //if the original y position is smaller or equal to the destination y position,
                //use the original y position for the extra rectangle
                extraRect.Y = (int)originalPosition.Y + originalRect.Height / 2;
            else
                //if the original y position is larger than the destination y position,
                //use the destination y position for the extra rectangle
                extraRect.Y = (int)m_destination.Y + originalRect.Height / 2;

            //make sure the height and width of the line are done correctly:
            if (originalPosition.X == m_destination.X) //if the line is vertical
                extraRect.Width = 5; //vertical lines are 5px wide
            else if (originalPosition.X < m_destination.X)
                extraRect.Width = (int)(m_destination.X - originalPosition.X);
            else
                extraRect.Width = (int)(originalPosition.X - m_destination.X);
            // Height works the same way on y, using 5 for a horizontal track.
            if (originalPosition.Y == m_destination.Y) //if the line is horizontal
                extraRect.Height = 5; //5 is assigned to height because they're 5px for horizontal moving blocks
            else if (originalPosition.Y < m_destination.Y)
                extraRect.Height = (int)(m_destination.Y - originalPosition.Y);
            else
                extraRect.Height = (int)(originalPosition.Y - m_destination.Y);
            //draw it with the dotted line texture
            spriteBatch.Draw(LevelLoader.DotTex, extraRect, null, Color.Black);

            //draw the regular block
            base.Draw(spriteBatch);
        }

        #endregion

        #region properties

        /// <summary>
        /// takes or reveals the movingblock's original position rectangle
        /// </summary>
        public Rectangle OriginalRect
        {
            get { return originalRect; }
            set { originalRect = value; }
        }

        /// <summary>
        /// get-only property that returns destination of this moving block
        /// </summary>
        public Vector2 Destination
        {
            get { return m_destination; }
        }

        /// <summary>
        /// defines the original position of the block so it knows what to revert back to
        /// </summary>
        public Vector2 OriginalPosition
        {
            get { return originalPosition; }
            set { originalPosition = value; }
        }

        public Vector2 ExtraStartPos
        {
            get { return extraStartPos; }
            set { extraStartPos = value; }
        }

        /// <summary>
        /// defines or returns whether the moving block is heading toward its destination or back to its original position
        /// </summary>
        public bool TowardDestination
        {
            get { return towardDest; }
            set { towardDest = value; }
        }

        /// <summary>
        /// defines or returns the movingblock's x movement
        /// </summary>
        public float MovementX
        {
            get { return m_speedX; }
            set { m_speedX = value; }
        }

        /// <summary>
        /// defines or returns the movingblock's y movement
        /// </summary>
        public float MovementY
        {
            get { return m_speedY; }
            set { m_speedY = value; }
        }

        #endregion
    }
}
