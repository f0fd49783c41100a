using System.Linq;
using Microsoft.Xna.Framework;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the normal block class inherits from the block class
    /// </summary>
    class NormalBlock : Block
    {
        #region variables/fields

        /// <summary>
        /// This flag is only stored here; how secret blocks behave is decided elsewhere.
        /// </summary>
        private bool m_secret;

        #endregion

        #region constructors

        /// <summary>
        /// the constructor for normal block
        /// it calls for its texture from levelloader
        /// </summary>
        /// <param name="location">location of the normal block</param>
        public NormalBlock(Vector2 location)
            : base(location, LevelLoader.NormalBlockTex)
        {
            m_secret = false;
        }

        #endregion

        #region methods/properties

        /// <summary>
        /// whether or not this block is a secret block
        /// </summary>
        public bool Secret
        {
            get { return m_secret; }
            set { m_secret = value; }
        }

        #endregion
    }
}
