/*
 * Holds one level's blocks, recipe pieces, guns and teleporters, advancing and drawing them each
 * frame and restoring them when the player dies. Update adds the frame time to the level timer and
 * updates pieces and blocks. A killing death block or leaving the level area unlocks an
 * achievement flag in LevelData.txt, calls ResetLevel and ends the frame early. Otherwise it
 * updates guns and teleporters, then checks for completion, which records the victory state, time
 * trial count, best time and achievements in the same file. The lists start empty and are handed
 * out by reference through the properties, so callers fill them.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using System.Linq;
using Charlie__Windows_.Block;
using Charlie__Windows_.Item;
using Charlie__Windows_.Enemy;
using System.IO;

namespace Charlie__Windows_.Level
{
    public class Level
    {
        #region members

        List<Gun> m_guns;
        List<RecipePiece> m_recipePieces;
        List<Block.Block> m_blocks;
        List<Teleporter> m_teleporters;
        // This is the area of the level we have to cover
        Rectangle m_rect;
        // Starting position of the player
        Vector2 m_startPos;
        /// <summary>
        /// Only read and written through Collectibles; completion in Update compares
        /// piecesCollected with the recipe piece count instead.
        /// </summary>
        int collectibles;
        // Used to check to see if the player has collected all of the level's collectibles
        int piecesCollected;
        // Amount of time the player gets to complete the level
        double timeTrial;
        // How much time has elapsed since the player started playing the level
        TimeSpan currentTime;
        #endregion

        public Level()
        {
            m_recipePieces = new List<RecipePiece>();
            m_blocks = new List<Block.Block>();
            m_guns = new List<Gun>();
            m_teleporters = new List<Teleporter>();
            piecesCollected = 0;
            timeTrial = 0;
            currentTime = new TimeSpan();
        }

        /// <summary>
        /// The order matters: deaths and out-of-bounds return before guns, teleporters and
        /// completion are touched, so a dying frame never counts as a win.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            // Elapsed from whatever state you play the level in
            currentTime = currentTime.Add(gameTime.ElapsedGameTime);
            foreach (RecipePiece recipePiece in m_recipePieces)
                recipePiece.Update();
            // Iterating a copy keeps the enumeration valid when ResetLevel, called inside this
            // loop, removes riser ghosts from m_blocks.
            foreach (Block.Block block in m_blocks.ToList())
            {
                // The achievement chosen depends on the killing block's type; Ghost is tested
                // first, so a block that is also a LavaBlock or SpikeBlock would only get the
                // ghost achievement.
                if (block is DeathBlock && block.KillPlayer())
                {
                    // Achievements
                    if (block is Ghost)
                    {
                        if (File.ReadLines("LevelData.txt").Skip(84).Take(1).First() == "Locked")
                        {
                            string[] levelLines = System.IO.File.ReadAllLines("LevelData.txt");
                            levelLines[84] = "Unlocked";
                            Charlie.DisplayAchievement(19);
                            System.IO.File.WriteAllLines("LevelData.txt", levelLines);
                        }
                    }
                    else if (block is LavaBlock)
                    {
                        if (File.ReadLines("LevelData.txt").Skip(83).Take(1).First() == "Locked")
                        {
                            string[] levelLines = System.IO.File.ReadAllLines("LevelData.txt");
                            levelLines[83] = "Unlocked";
                            Charlie.DisplayAchievement(18);
                            System.IO.File.WriteAllLines("LevelData.txt", levelLines);
                        }
                    }
                    else if (block is SpikeBlock)
                    {
                        if (File.ReadLines("LevelData.txt").Skip(80).Take(1).First() == "Locked")
                        {
                            string[] levelLines = System.IO.File.ReadAllLines("LevelData.txt");
                            levelLines[80] = "Unlocked";
                            Charlie.DisplayAchievement(15);
                            System.IO.File.WriteAllLines("LevelData.txt", levelLines);
                        }
                    }
                    // Returning here skips the rest of Update, including the completion check, for
                    // this frame.
                    ResetLevel();
                    return;
                }
                else if (m_blocks.OfType<StalactiteBlock>().Any() && block is StalactiteBlock)
                {
                    StalactiteBlock stalactiteBlock = (StalactiteBlock)block;
                    // Hidden stalactites and gravestones are not updated, so they stay inert until
                    // ResetLevel makes them visible again.
                    if (stalactiteBlock.Visible)
                        stalactiteBlock.Update();
                }
                if (m_blocks.OfType<Conveyor>().Any() && block is Conveyor)
                {
                    Conveyor conveyor = (Conveyor)block;
                    conveyor.Update();
                }
                if (m_blocks.OfType<Ghost>().Any() && block is Ghost)
                {
                    Ghost ghost = (Ghost)block;
                    ghost.Update();
                }
                if (m_blocks.OfType<MovingBlock>().Any() && block is MovingBlock)
                {
                    MovingBlock movingBlock = (MovingBlock)block;
                    movingBlock.Update();
                }
                if (m_blocks.OfType<Gravestone>().Any() && block is Gravestone)
                {
                    Gravestone gravestone = (Gravestone)block;
                    if (gravestone.Visible)
                        gravestone.Update();
                }
            }
            // If the player goes out of bounds
            if ((Charlie.CurrentPlayer.Position.Y > m_rect.Height + (Charlie.CurrentPlayer.Hitbox.Height * 2)) ||
               (Charlie.CurrentPlayer.Position.X <= m_rect.X - (Charlie.CurrentPlayer.Hitbox.Width * 2)) ||
               (Charlie.CurrentPlayer.Position.X >= m_rect.Width + (Charlie.CurrentPlayer.Hitbox.Width * 2)))
            {
                // Reached when the player falls two hitbox heights below the area height or moves
                // two hitbox widths past either side. For example, with area X 0, width 1600 and a
                // 32-wide hitbox, X <= -64 or X >= 1664 counts as out of bounds.
                if (File.ReadLines("LevelData.txt").Skip(79).Take(1).First() == "Locked")
                {
                    string[] levelLines = System.IO.File.ReadAllLines("LevelData.txt");
                    levelLines[79] = "Unlocked";
                    Charlie.DisplayAchievement(14);
                    System.IO.File.WriteAllLines("LevelData.txt", levelLines);
                }
                ResetLevel();
                return;
            }
            // Guns and teleporters update only on frames where the player survived the block and
            // bounds checks.
            if (m_guns.Count() != 0)
                foreach (Gun gun in m_guns)
                    gun.Update();
            if (m_teleporters.Count() != 0)
                foreach (Teleporter tele in m_teleporters)
                    tele.Update();
            // Complete the level
            if (piecesCollected >= m_recipePieces.Count())
            {
                // Update never increments piecesCollected; it only compares. With no recipe
                // pieces, 0 >= 0, so the level completes on the first frame that reaches this
                // check.
                Charlie.CurrentState = Charlie.State.VICTORY;
                string[] levelLines = System.IO.File.ReadAllLines("LevelData.txt");
                double bestTime = Double.Parse(levelLines[Charlie.CurrentLevelNumber + 2]);
                // A time trial counts only when the run beats the trial and the stored best did
                // not. For example, with trial 30, stored best 45 and a finish at 28.4, it counts.
                // The best then becomes 28.4, so later runs no longer pass the bestTime >
                // timeTrial test and do not count it again.
                if (currentTime.TotalSeconds < timeTrial && bestTime > timeTrial)
                {
                    Charlie.timeTrialPassed = true;
                    levelLines[1] = (int.Parse(levelLines[1]) + 1).ToString();
                    if (levelLines[1] == "10" && levelLines[72] == "Locked")
                    {
                        levelLines[72] = "Unlocked";
                        Charlie.DisplayAchievement(7);
                    }
                    else if (levelLines[1] == "30" && levelLines[73] == "Locked")
                    {
                        levelLines[73] = "Unlocked";
                        Charlie.DisplayAchievement(8);
                    }
                    else if (levelLines[1] == "64" && levelLines[74] == "Locked")
                    {
                        levelLines[74] = "Unlocked";
                        Charlie.DisplayAchievement(9);
                    }
                }
                if (currentTime.TotalSeconds < bestTime)
                {
                    // Stored rounded to two decimals, e.g. 28.437 seconds is saved as 28.44.
                    levelLines[Charlie.CurrentLevelNumber + 2] = Math.Round(currentTime.TotalSeconds, 2).ToString();
                    Charlie.newBestTime = true;
                }
                if (Charlie.CurrentLevelNumber == 0 && currentTime.TotalSeconds >= timeTrial && File.ReadLines("LevelData.txt").Skip(75).Take(1).First() == "Locked")
                {
                    levelLines[75] = "Unlocked";
                    Charlie.DisplayAchievement(10);
                }
                // All completion changes are gathered in levelLines and saved with this one write.
                System.IO.File.WriteAllLines("LevelData.txt", levelLines);
            }
        }
        /// <summary>
        /// Blocks, pieces, guns and teleporters are drawn first and the player last, so the player
        /// appears over everything in the level.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            foreach (Block.Block block in m_blocks)
                if (block.Visible)
                    block.Draw(spriteBatch);
            foreach (RecipePiece recipePiece in m_recipePieces)
                recipePiece.Draw(spriteBatch);
            if (m_guns.Count() != 0)
                foreach (Gun gun in m_guns)
                    gun.Draw(spriteBatch);
            if (m_teleporters.Count() != 0)
                foreach (Teleporter tele in m_teleporters)
                    tele.Draw(spriteBatch);
            Charlie.CurrentPlayer.Draw(spriteBatch);
        }
        /// <summary>
        /// Puts the player and every stateful object back to its start state; called from Update on
        /// death or falling out, and public for other callers.
        /// </summary>
        public void ResetLevel()
        {
            Charlie.CurrentPlayer.Position = new Vector2(m_startPos.X, m_startPos.Y - 0.5f);   // As players start in the air, we need to offset the position when it resets
            // The hitbox is rebuilt at the new position with its old size, because moving Position
            // alone leaves the hitbox at the death spot.
            Charlie.CurrentPlayer.Hitbox = new Rectangle((int)Charlie.CurrentPlayer.Position.X, (int)Charlie.CurrentPlayer.Position.Y, Charlie.CurrentPlayer.Hitbox.Width, Charlie.CurrentPlayer.Hitbox.Height);
            Charlie.CurrentPlayer.Jumping = false;
            Charlie.CurrentPlayer.JumpKeyPressed = true;
            if (m_guns.Count() != 0)
                foreach (Gun gun in m_guns)
                    gun.ResetGun();
            // Restarting the timer here makes the time trial and best time measure only the
            // current attempt.
            piecesCollected = 0;
            currentTime = new TimeSpan();
            foreach (RecipePiece piece in m_recipePieces)
            {
                // Every piece becomes collectable again, matching the collected count reset above.
                piece.Visible = true;
                piece.SpareWobble = 0;
            }
            if (m_blocks.OfType<StalactiteBlock>().Any() || 
                m_blocks.OfType<Gravestone>().Any() || 
                m_blocks.OfType<Ghost>().Any() || 
                m_blocks.OfType<MovingBlock>().Any() || 
                m_blocks.OfType<Conveyor>().Any())
                foreach (Block.Block block in m_blocks.ToList())
                    if (block is StalactiteBlock)
                    {
                        StalactiteBlock stalactiteBlock = (StalactiteBlock)block;
                        stalactiteBlock.Rect = stalactiteBlock.OriginalRect;
                        stalactiteBlock.Position = stalactiteBlock.OriginalPosition;
                        stalactiteBlock.Visible = true;
                        stalactiteBlock.Falling = false;
                        // Fall speed scales with window height; a 720-pixel window gives
                        // (int)10.4999… = 10.
                        stalactiteBlock.FallSpeed = (int)(Charlie.WindowHeight * 0.014583333f);
                    }
                    else if (block is Gravestone)
                    {
                        Gravestone gravestone = (Gravestone)block;
                        gravestone.Timer = 0;
                        gravestone.Visible = true;
                        gravestone.Triggered = false;
                    }
                    else if (block is Ghost)
                    {
                        Ghost ghost = (Ghost)block;
                        // Riser ghosts are removed instead of reset; the ToList copy in the loop
                        // header keeps this removal from breaking the enumeration.
                        if (ghost.Riser)
                            m_blocks.Remove(ghost);
                        else
                            ghost.ResetGhost();
                    }
                    else if (block is MovingBlock)
                    {
                        MovingBlock movingBlock = (MovingBlock)block;
                        // The reset rect and position are the originals moved by ExtraStartPos, so a
                        // block can start partway along its path.
                        movingBlock.Rect = new Rectangle(movingBlock.OriginalRect.X + (int)movingBlock.ExtraStartPos.X, movingBlock.OriginalRect.Y + (int)movingBlock.ExtraStartPos.Y, movingBlock.OriginalRect.Width, movingBlock.OriginalRect.Height);
                        movingBlock.Position = new Vector2(movingBlock.OriginalPosition.X + movingBlock.ExtraStartPos.X, movingBlock.OriginalPosition.Y + movingBlock.ExtraStartPos.Y);
                        // A block caught on its return leg has its movement flipped so it heads
                        // toward its destination again, agreeing with TowardDestination being set
                        // true below.
                        if (!movingBlock.TowardDestination)
                        {
                            movingBlock.MovementX *= -1;
                            movingBlock.MovementY *= -1;
                        }
                        movingBlock.TowardDestination = true;
                    }
                    else if (block is Conveyor)
                    {
                        Conveyor conveyor = (Conveyor)block;
                        conveyor.Timer = 0;
                    }
        }
        #region properties

        public Vector2 StartPos { get { return m_startPos; } set { m_startPos = value; } }
        public List<Block.Block> Blocks { get { return m_blocks; } }
        public List<RecipePiece> RecipePieceSet { get { return m_recipePieces; } }
        public List<Gun> Guns { get { return m_guns; } }
        public List<Teleporter> Teleporters { get { return m_teleporters; } }
        /// <summary>
        /// The setter is the only way completion progresses, since Update only reads this value.
        /// </summary>
        public int PiecesCollected { get { return piecesCollected; } set { piecesCollected = value; } }
        public int Collectibles { get { return collectibles; } set { collectibles = value; } }
        public Rectangle Area { get { return m_rect; } set { m_rect = value; } }
        /// <summary>
        /// Write-only; Update reads it as the trial limit in seconds, and it stays 0 unless set.
        /// </summary>
        public double TimeTrial { set { timeTrial = value; } }
        /// <summary>
        /// Time since the last reset, with no setter; only Update and ResetLevel change it.
        /// </summary>
        public TimeSpan CurrentTime { get { return currentTime; } }
        #endregion
    }
}
