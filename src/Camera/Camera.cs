using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Player;

namespace Charlie__Windows_.Camera
{
    /// <summary>
    /// this camera follows the player around the level, so that levels larger than
    /// the window can be played
    /// </summary>
    class Camera
    {
        #region instance variables/fields

        public Matrix transform; //defines the transformation currently applied when drawing
        private Viewport view; //the boundaries of the camera, defined from the graphicsdevice in charlie.cs
        private Vector2 centre; //the distance away from the origin that the transforms take place

        #endregion

        #region constructors

        /// <summary>
        /// constructor for the camera that takes a viewport
        /// </summary>
        /// <param name="newView">the viewport in which the camera transformation should be inscribed</param>
        public Camera(Viewport newView)
        {
            view = newView;
        }

        #endregion

        #region player position methods

        /// <summary>
        /// the main camera method that must be called in charlie.cs to make everything work
        /// this method recalculates the transform from the player's position
        /// it is called every cycle
        /// </summary>
        /// <param name="player">the player object being placed under the camera's influence</param>
        public void Update(Player.Player player)
        {
            //variables for the camera X and Y position that default to zero
            float centreX = 0;
            float centreY = 0;

            //checks for the levels whose width is greater than the width of the window,
            //so that the camera only moves horizontally when the level doesn't fit on one screen
            if (Charlie.CurrentLevel.Area.Width > Charlie.WindowWidth) //if the level is too wide to display on one screen
                centreX = ((player.Position.X + player.Hitbox.Width / 2) - (Charlie.WindowWidth / 2));
            //we want it to follow the player the whole time, and we need to move the map
            //so that the player and the centre of the window are the same distance away at all times.

            //checks for the levels whose height is greater than the height of the window,
            //so that the camera only moves vertically when the level doesn't fit on one screen
            if (Charlie.CurrentLevel.Area.Height > Charlie.WindowHeight) //if the level is too tall to display on one screen
                centreY = ((player.Position.Y + player.Hitbox.Height / 2) - (Charlie.WindowHeight / 2)); //as before, we just need to make sure the player
            //stays the same distance away from the centre of the window at all times

            //sets the distance away from the origin the camera transform should be applied,
            //that serves as the X and Y subtrahends of the camera's transform vector
            centre = new Vector2(centreX, centreY);

            //builds the camera transform from the centre offset:
            transform = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(new Vector3(-centre.X, -centre.Y, 0));
        }

        #endregion
    }
}
