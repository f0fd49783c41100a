using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Level;

namespace Charlie__Windows_.Block
{
    /// <summary>
    /// the gravestones are sort of oddball blocks unlike any other
    /// they take very little time for the player to be touching 
    /// (they are one of the void time-based blocks from LevelLoader)
    /// they will spawn either a regular ghost (Block/Ghost.cs)
    /// or a slimer, which is a ghost with a slime turret
    /// they run on a cycle of three faces for the block:
    /// 1. the original (normal)
    /// 2. the slightly more destroyed gravestone once the timer starts (cracked)
    /// 3. after the ghost has spawned, the "nearly destroyed" gravestone image (superCracked)
    /// </summary>
    class Gravestone : Block
    {
        #region variables
        /// <summary>
        /// Triggered is only set from outside; once true the timer keeps running every frame.
        /// </summary>
        private bool triggered; //whether or not the player has interacted with the stone enough to get the ghost to spawn
        private bool spawnRegular; //will a regular ghost spawn?
        private bool spawnSlimer; //or a slimer?
        private double timer; //once the stone is triggered, this timer starts and summons a ghost after
        //the time period is over. 
        #endregion

        #region textures
        //these control the texture used to the draw the gravestone at a given time.
        //these are the three textures mentioned previously (the faces in the cycle)
        public static Texture2D normal; 
        public static Texture2D cracked;
        public static Texture2D superCracked;
        #endregion

        Color color;

        #region constructors
        /// <summary>
        /// the constructor for gravestones is standard
        /// </summary>
        /// <param name="location">the location of the gravestone</param>
        public Gravestone(Vector2 location)
            : base(location, normal)
        {
            triggered = false;
            timer = 0;
            spawnRegular = false;
            spawnSlimer = false;
            color = Color.White;
        }
        #endregion

        #region methods
        /// <summary>
        /// called every frame to update the timer of the stone
        /// </summary>
        public void Update() //called every frame
        {
            if (triggered == true) //if the player has triggered it by touching it long enough
            {
                // At 0.05 a frame the stone needs 40 frames to reach 2.
                timer += 0.05; 
                if (timer >= 2) //if the two second timer is over
                {
                    //the gravestone is perceived to crack open and release a ghost; the gravestone
                    //disappears after spawning it
                    this.Visible = false;
                    if (spawnRegular) //if it's supposed to spawn a regular ghost...
                    {
                        
                        Ghost ghost = new Ghost(this.Position, LevelLoader.GhostTex); //spawn one
                        ghost.Riser = true;
                        Charlie.CurrentLevel.Blocks.Add(ghost);
                    }
                    else if (spawnSlimer) //or a slimer
                    {
                        Ghost ghost = new Ghost(this.Position, LevelLoader.SlimerTex);
                        ghost.Riser = true;
                        ghost.Slimer = true;
                        Charlie.CurrentLevel.Blocks.Add(ghost);
                    }
                }
            }
        }

        /// <summary>
        /// needs to draw a slightly different texture for each stage of the timer
        /// </summary>
        /// <param name="spriteBatch">the current spriteBatch</param>
        public override void Draw(SpriteBatch spriteBatch)
        {
            // Timer exactly 0 means not yet triggered, below 1 is the first half of the countdown,
            // and from 1 on the stone shows its last face.
            if (timer == 0) spriteBatch.Draw(normal, this.Rect, color);
            else if (timer < 1) spriteBatch.Draw(cracked, this.Rect, color);
            else spriteBatch.Draw(superCracked, this.Rect, color);
        }
        #endregion

        #region properties
        public bool Triggered
        {
            set
            {
                triggered = value;
            }
        }

        public bool SpawnRegular
        {
            set
            {
                spawnRegular = value;
                // Setting either flag to false does not restore white, and the last true flag
                // decides the colour.
                if (spawnRegular)
                    color = Color.DeepPink; //to help with ghost differentiation, the stones 
                //will turn pink if they spawn a regular and orange if they spawn a slimer
            }
        }

        public bool SpawnSlimer
        {
            set
            {
                spawnSlimer = value;
                if (spawnSlimer)
                    color = Color.Orange;
            }
        }

        public double Timer
        {
            set
            {
                timer = value;
            }
        }
        #endregion


    }
}
