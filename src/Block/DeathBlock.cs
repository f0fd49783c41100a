using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Charlie__Windows_.Player;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the death block class, which obviously inherits from the block class
    /// </summary>
    abstract class DeathBlock : Charlie__Windows_.Block.Block
    {
        #region constructors

        /// <summary>
        /// the deathblock constructor is basically the same as block's
        /// </summary>
        /// <param name="location">the location of the deathblock</param>
        public DeathBlock(Vector2 location, Texture2D texture)
            : base(location, texture)
        {
        }

        #endregion

    }
}
