/*
 * Moves the player through the current level each frame: it probes the hitbox against every
 * non-death block, turns controller input into walking, variable-height jumping and falling, and
 * reacts to special blocks by carrying, triggering, resetting the level or entering the secret
 * state. Update runs in a fixed order: sync the hitbox, gather collision flags and the blocking
 * blocks, move horizontally, handle jump input, advance the jump or fall, then apply hazard and
 * ground-block effects. Several branches return early and skip the steps after them. Progress and
 * achievement flags are kept in LevelData.txt as lines read and rewritten by index.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Charlie__Windows_.Player
{
    public class Player
    {
        /// <summary>
        /// Collision rectangle sized from the idle texture; Update copies the position into it
        /// before probing.
        /// </summary>
        private Rectangle m_hitbox;
        private Vector2 m_position;

        /// <summary>
        /// Y position where the current jump began. The jump rises until Y falls below jumpStartPos
        /// minus jumpPeak.
        /// </summary>
        private float jumpStartPos;
        private bool jumping;
        private bool falling;
        /// <summary>
        /// True while the jump button is held. A new jump needs the button released first.
        /// </summary>
        private bool jumpKeyPressed;

        private bool rightBlocked, leftBlocked, topBlocked, bottomBlocked;
        /// <summary>
        /// Blocks found by the latest probe in Update; each is null when its side is free.
        /// </summary>
        private Block.Block topBlocker, bottomBlocker, sideBlocker;

        private KeyboardState keyboardState;
        private GamePadState gamepadState;

        private Texture2D m_idleTex;
        private Texture2D m_rightWalkTex;
        private Texture2D m_leftWalkTex;

        /// <summary>
        /// How far above jumpStartPos the current jump may rise. It grows while the button is held.
        /// </summary>
        private float jumpPeak;

        private float speed = 1;

        /// <summary>
        /// Running jump count loaded from LevelData.txt; it stops rising once it reaches 1000.
        /// </summary>
        private int timesJumped = 0;

        public Player(Texture2D idleTex, Texture2D rightWalkTex, Texture2D leftWalkTex)
        {
            jumping = false;
            falling = true;
            jumpKeyPressed = false;

            // m_position is still (0,0) here, so the hitbox starts at the origin with the idle
            // texture's size.
            m_hitbox = new Rectangle((int)this.m_position.X, (int)m_position.Y, idleTex.Width, idleTex.Height);

            this.m_idleTex = idleTex;
            this.m_rightWalkTex = rightWalkTex;
            this.m_leftWalkTex = leftWalkTex;

            this.jumpPeak = 20;

            // Reads the entry at index 90 of LevelData.txt. First throws if the file has fewer
            // lines, and int.Parse throws if that entry is not an integer.
            this.timesJumped = int.Parse(File.ReadAllLines("LevelData.txt").Skip(90).Take(1).First());
        }

        public void Update()
        {
            // The hitbox is synced before any movement, so the probes below use the position left
            // by the previous frame.
            m_hitbox.X = (int)m_position.X;
            m_hitbox.Y = (int)m_position.Y;

            this.keyboardState = Keyboard.GetState();
            this.gamepadState = GamePad.GetState(PlayerIndex.One);

            // All flags and blockers are cleared each frame, so collision state never carries over
            // between frames.
            rightBlocked = false;
            leftBlocked = false;
            topBlocked = false;
            bottomBlocked = false;

            this.topBlocker = null;
            this.bottomBlocker = null;
            this.sideBlocker = null;

            foreach (Block.Block block in Charlie.CurrentLevel.Blocks)
            {
                // Death blocks are skipped entirely and never block movement from any side.
                if (!(block is Block.DeathBlock))
                {
                    if (!topBlocked)
                    {
                        bool blockCondition = true;

                        if (!block.Visible)
                        {
                            blockCondition = false;
                        }
                        
                        // The top probe is the hitbox's top edge, inset 4 px at each end, tested
                        // against the block's lower half only.
                        if (blockCondition && LineIntersectsRect(new Point(m_hitbox.X + 4, m_hitbox.Y), new Point(m_hitbox.X + m_hitbox.Width - 4, m_hitbox.Y), new Rectangle(block.Rect.X, block.Rect.Y + block.Rect.Height / 2, block.Rect.Width, block.Rect.Height / 2)))
                        {
                            topBlocked = true;
                            this.topBlocker = block;
                        }
                    }
                    if (!bottomBlocked)
                    {
                        bool blockCondition = true;

                        if (!block.Visible)
                        {
                            blockCondition = false;

                            // On level 21, invisible blocks at indices 4 and 5 still count as
                            // ground.
                            if (Charlie.CurrentLevelNumber == 21)
                            {
                                if (block == Charlie.CurrentLevel.Blocks[4] || block == Charlie.CurrentLevel.Blocks[5])
                                {
                                    blockCondition = true;
                                }
                            }
                        }

                        if (blockCondition && LineIntersectsRect(new Point(m_hitbox.X + 4, m_hitbox.Y + m_hitbox.Height + 1), new Point(m_hitbox.X + m_hitbox.Width - 4, m_hitbox.Y + m_hitbox.Height + 1), new Rectangle(block.Rect.X, block.Rect.Y, block.Rect.Width, (int)(block.Rect.Height * 0.1f))))
                        {
                            bottomBlocked = true;
                            this.bottomBlocker = block;
                        }
                    }
                    // Once either side is blocked, later blocks are not side-tested, so at most
                    // one sideBlocker is recorded.
                    if (!rightBlocked && !leftBlocked)
                    {   
                        bool blockCondition = true;

                        if (!block.Visible)
                        {
                            blockCondition = false;
                        }
                        if (blockCondition)
                        {
                            // The right edge of the hitbox is tested against the block's left
                            // half, and the left edge against its right half.
                            if (LineIntersectsRect(new Point(m_hitbox.X + m_hitbox.Width, m_hitbox.Y), new Point(m_hitbox.X + m_hitbox.Width, m_hitbox.Y + m_hitbox.Height), new Rectangle(block.Rect.X, block.Rect.Y, block.Rect.Width / 2, block.Rect.Height)))
                            {
                                // The block counts as a wall only if it is not the block being
                                // stood on and that block is not moving. bottomBlocker holds only
                                // what the loop has found so far, including the current block, so
                                // enumeration order matters.
                                if (!(bottomBlocker is Block.MovingBlock) && block != this.bottomBlocker)
                                {
                                    rightBlocked = true;
                                    this.sideBlocker = block;
                                }
                            }
                            else if (LineIntersectsRect(new Point(m_hitbox.X, m_hitbox.Y), new Point(m_hitbox.X, m_hitbox.Y + m_hitbox.Height), new Rectangle(block.Rect.X + block.Rect.Width / 2, block.Rect.Y, block.Rect.Width / 2, block.Rect.Height)))
                            {
                                if (!(bottomBlocker is Block.MovingBlock) && block != this.bottomBlocker)
                                {
                                    leftBlocked = true;
                                    this.sideBlocker = block;
                                }
                            }
                        }
                    }
                    // The loop stops early once the top, the bottom and one side are all blocked,
                    // because nothing more can change.
                    if (topBlocked && bottomBlocked && (rightBlocked || leftBlocked))
                    {
                        break;
                    }
                }
            }

            // Losing ground while not jumping starts a fall, which covers walking off a ledge.
            if (!bottomBlocked && !jumping)
            {
                falling = true;
            }

            if (Charlie.Controller.SprintButton)
            {
                // Speed scales with window width. At 800 px wide, sprinting is 3.5 px per frame
                // and walking is 1 px per frame.
                this.speed = Charlie.WindowWidth * 0.004375f;
            }
            else
            {
                this.speed = Charlie.WindowWidth * 0.00125f;
            }

            // If both directions are held, the two moves cancel unless one side is blocked.
            if (Charlie.Controller.RightButton || Charlie.Controller.LeftButton)
            {
                if (Charlie.Controller.RightButton)
                {
                    if (!rightBlocked)
                    {
                        m_position.X += speed;
                    }
                }
                if (Charlie.Controller.LeftButton)
                {
                    if (!leftBlocked)
                    {
                        m_position.X -= speed;
                    }
                }
            }
            else
            {
                // With no direction held, a blocked side pushes the player back out by one speed
                // step, so the player does not stay embedded in a wall.
                if (rightBlocked)
                {
                    m_position.X -= speed;
                }
                if (leftBlocked)
                {
                    m_position.X += speed;
                }
            }

            // jumpKeyPressed is set whenever it was clear and then cleared below if the button is
            // up. The net effect is true only while the button is held, so holding the button
            // starts just one jump.
            if (!jumpKeyPressed)
            {
                if (Charlie.Controller.JumpButton && !this.jumping && !this.falling)
                {
                    // A jump starts only from the ground. Each new jump starts with a peak of 30,
                    // then grows while the button is held.
                    this.jumpStartPos = this.m_position.Y;
                    this.jumpPeak = 30;
                    this.jumping = true;

                    if (this.timesJumped != 1000) //the achievement hasn't been gotten already
                    {
                        this.timesJumped++;

                        if (this.timesJumped == 100)
                        {
                            // Achievements unlock by reading a single line, and only if it is
                            // still "Locked" is the whole file read, changed and written back.
                            // That keeps the unlock and its display to one time.
                            if (File.ReadLines("LevelData.txt").Skip(76).Take(1).First() == "Locked")
                            {
                                string[] data = File.ReadAllLines("LevelData.txt");
                                data[76] = "Unlocked";
                                Charlie.DisplayAchievement(11);
                                File.WriteAllLines("LevelData.txt", data);
                            }
                        }
                        else if (this.timesJumped == 500)
                        {
                            if (File.ReadLines("LevelData.txt").Skip(77).Take(1).First() == "Locked")
                            {
                                string[] data = File.ReadAllLines("LevelData.txt");
                                data[77] = "Unlocked";
                                Charlie.DisplayAchievement(12);
                                File.WriteAllLines("LevelData.txt", data);
                            }
                        }
                        else if (this.timesJumped == 1000)
                        {
                            if (File.ReadLines("LevelData.txt").Skip(78).Take(1).First() == "Locked")
                            {
                                string[] data = File.ReadAllLines("LevelData.txt");
                                data[78] = "Unlocked";
                                Charlie.DisplayAchievement(13);
                                File.WriteAllLines("LevelData.txt", data);
                            }
                        }
                    }
                }

                this.jumpKeyPressed = true;
                // The shared continue flag mirrors the jump button's held state.
                Charlie.ContinueKeyPressed = true;
            }
            if (!Charlie.Controller.JumpButton)
            {
                this.jumpKeyPressed = false;
                Charlie.ContinueKeyPressed = false;
            }

            if (this.jumping)
            {
                // Holding the button raises the peak by 2.875 per frame up to a cap. At a height
                // of 480 px, the cap is 118 px and the player rises 4 px per frame, so the peak
                // keeps growing while the button is held.
                if (this.jumpKeyPressed && this.jumpPeak < Charlie.WindowHeight * 0.24583334f)
                {
                    this.jumpPeak += (2.875f);
                }

                // The player rises while still below the target height; once past it, the jump
                // switches to falling.
                if (this.m_position.Y >= this.jumpStartPos - this.jumpPeak)
                {
                    this.m_position.Y -= Charlie.WindowHeight * 0.008333333f;

                    if (this.topBlocked)
                    {
                        // Hitting a stalactite from below unlocks the entry at index 82, resets
                        // the level and ends this update.
                        if (this.topBlocker is Block.StalactiteBlock)
                        {
                            if (File.ReadLines("LevelData.txt").Skip(82).Take(1).First() == "Locked")
                            {
                                string[] data = File.ReadAllLines("LevelData.txt");
                                data[82] = "Unlocked";
                                Charlie.DisplayAchievement(17);
                                File.WriteAllLines("LevelData.txt", data);
                            }

                            Charlie.CurrentLevel.ResetLevel();
                            return;
                        }
                        else
                        {
                            // A head bump pushes the player down by twice the rise step (8 px at a
                            // height of 480) and starts a fall.
                            this.m_position.Y += Charlie.WindowHeight * 0.016666f;
                            this.jumping = false;
                            this.falling = true;
                        }
                    }
                }
                else
                {
                    this.jumping = false;
                    this.falling = true;
                }
            }
            if (this.falling)
            {
                // The fall step equals the rise step, so falling speed is constant.
                this.m_position.Y += Charlie.WindowHeight * 0.00833333f;
                if (this.bottomBlocked)
                {
                    this.falling = false;
                    // The player is snapped to 1 px above the block's top. On the next frame the
                    // bottom probe, 1 px below the hitbox, then lies exactly on the block's top
                    // edge, and the player stays grounded.
                    this.m_position.Y = this.bottomBlocker.Rect.Y - this.m_hitbox.Height - 1;

                    if (Charlie.CurrentLevelNumber == 21 && this.bottomBlocker is Block.NormalBlock)
                    {
                        // Landing on a secret normal block in level 21 switches the game to the
                        // secret state, resets the level and unlocks the entry at index 70.
                        if (((Block.NormalBlock)(this.bottomBlocker)).Secret)
                        {
                            Charlie.CurrentState = Charlie.State.SECRET;
                            Charlie.CurrentLevel.ResetLevel(); //for replaying
                            if (File.ReadLines("LevelData.txt").Skip(70).Take(1).First() == "Locked")
                            {
                                string[] data = File.ReadAllLines("LevelData.txt");
                                data[70] = "Unlocked";
                                Charlie.DisplayAchievement(5);
                                File.WriteAllLines("LevelData.txt", data);
                            }

                            return;
                        }
                    }
                }
            }

            // Stalactite contact also ends the update outside a jump, but only while the
            // stalactite is visible.
            if (this.topBlocked)
            {
                if (this.topBlocker is Block.StalactiteBlock)
                {
                    if (this.topBlocker.Visible)
                    {
                        if (File.ReadLines("LevelData.txt").Skip(82).Take(1).First() == "Locked")
                        {
                            string[] data = File.ReadAllLines("LevelData.txt");
                            data[82] = "Unlocked";
                            Charlie.DisplayAchievement(17);
                            File.WriteAllLines("LevelData.txt", data);
                        }

                        Charlie.CurrentLevel.ResetLevel();
                        return;
                    }
                }
            }

            if (this.bottomBlocked)
            {
                if (this.bottomBlocker is Block.MovingBlock)
                {
                    Block.MovingBlock mv = (Block.MovingBlock)(this.bottomBlocker);
                    // The player is carried by the moving block's per-frame movement. When not
                    // jumping, Y is pinned to the block's top, offset by the block's vertical
                    // step.
                    this.m_position.X += mv.MovementX;
                    if (!this.jumping)
                    {
                        this.m_position.Y = mv.Rect.Y - this.m_hitbox.Height + mv.MovementY - .5f;
                    }
                    // Returning here skips the gravestone and conveyor checks, which hold only for
                    // other block types.
                    return;
                }
                else if (this.bottomBlocker is Block.Gravestone)
                {
                    Block.Gravestone g = (Block.Gravestone)this.bottomBlocker;
                    // Standing on a gravestone sets its Triggered flag each frame the player is on
                    // it.
                    g.Triggered = true;
                }
                else if (this.bottomBlocker is Block.Conveyor)
                {
                    Block.Conveyor c = (Block.Conveyor)this.bottomBlocker;
                    // A conveyor adds its Speed to X every frame the player stands on it, on top
                    // of any walking.
                    this.m_position.X += c.Speed;
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // The idle texture is drawn stretched to the hitbox, which is the position from the
            // start of the last Update.
            spriteBatch.Draw(m_idleTex, m_hitbox, Color.White);
        }

        private bool LineIntersectsRect(Point p1, Point p2, Rectangle r)
        {
            // Tests the segment against the rectangle's four edges. The last check catches a
            // segment lying wholly inside the rectangle, which crosses no edge.
            return LineIntersectsLine(p1, p2, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y)) ||
                   LineIntersectsLine(p1, p2, new Point(r.X + r.Width, r.Y), new Point(r.X + r.Width, r.Y + r.Height)) ||
                   LineIntersectsLine(p1, p2, new Point(r.X + r.Width, r.Y + r.Height), new Point(r.X, r.Y + r.Height)) ||
                   LineIntersectsLine(p1, p2, new Point(r.X, r.Y + r.Height), new Point(r.X, r.Y)) ||
                   (r.Contains(p1) && r.Contains(p2));
        }
        private bool LineIntersectsLine(Point l1p1, Point l1p2, Point l2p1, Point l2p2)
        {
            // Parametric segment test: r is the position of the crossing along the first segment
            // and s along the second, both sharing the denominator d.
            float q = (l1p1.Y - l2p1.Y) * (l2p2.X - l2p1.X) - (l1p1.X - l2p1.X) * (l2p2.Y - l2p1.Y);
            float d = (l1p2.X - l1p1.X) * (l2p2.Y - l2p1.Y) - (l1p2.Y - l1p1.Y) * (l2p2.X - l2p1.X);

            // d is zero for parallel or collinear segments, which are reported as not intersecting
            // even when they overlap.
            if (d == 0)
            {
                return false;
            }

            float r = q / d;

            q = (l1p1.Y - l2p1.Y) * (l1p2.X - l1p1.X) - (l1p1.X - l2p1.X) * (l1p2.Y - l1p1.Y);
            float s = q / d;

            // A crossing counts only if both parameters lie within 0 to 1, endpoints included. For
            // example, a horizontal segment from (0,5) to (10,5) and a vertical one from (5,0) to
            // (5,10) give r = s = 0.5, so they intersect.
            if (r < 0 || r > 1 || s < 0 || s > 1)
            {
                return false;
            }

            return true;
        }

        public Vector2 Position
        {
            get { return this.m_position; }
            set { this.m_position = value; }
        }

        public Rectangle Hitbox
        {
            get { return this.m_hitbox; }
            set { this.m_hitbox = value; }
        }
        /// <summary>
        /// Write-only setters let outside code reset the jump and fall state, for example when a
        /// level restarts.
        /// </summary>
        public bool Jumping
        {
            set { this.jumping = value; }
        }
        public bool Falling
        {
            set { this.falling = value; }
        }
        public bool JumpKeyPressed
        {
            set { this.jumpKeyPressed = value; }
        }

        public int TimesJumped
        {
            get { return this.timesJumped; }
        }
        public Texture2D PlayerTexture
        {
            get { return this.m_idleTex; }
        }
    }
}
