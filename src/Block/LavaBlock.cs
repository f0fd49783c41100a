using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Charlie__Windows_.Player;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the lava block class inherits from death block
    /// </summary>
    class LavaBlock : DeathBlock
    {
        #region texture
        //stores the lava texture
        public static Texture2D texture;
        #endregion

        #region constructors

        /// <summary>
        /// the lava block constructor
        /// </summary>
        /// <param name="location">location of the lava block</param>
        public LavaBlock(Vector2 location)
            : base(location, texture)
        {
        }

        #endregion

    }
}
