using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Charlie__Windows_.Player;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the spike block inherits from the death block class
    /// </summary>
    class SpikeBlock : DeathBlock
    {
        #region textures

        //stores the spike block texture statically
        public static Texture2D texture;

        #endregion

        #region constructors

        /// <summary>
        /// the spike block constructor is basically the exact same as block's
        /// </summary>
        /// <param name="location">spike block location</param>
        public SpikeBlock(Vector2 location)
            : base(location, texture)
        {
        }

        #endregion

    }
}
