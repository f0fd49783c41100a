/*
 * Fills the current level's recipe-piece list with positions chosen by level number.
 * LoadRecipePieceSet runs one if/else-if chain; the branch matching levelNumber appends new
 * RecipePiece objects to Charlie.CurrentLevel.RecipePieceSet, and a number with no branch appends
 * nothing. Most positions are read from Charlie.CurrentLevel.Blocks by index and shifted by
 * multiples of texture sizes held by the loader, so that level's block list must already be built
 * and long enough for every index its branch reads. The remaining positions come only from
 * Charlie.WindowWidth, Charlie.WindowHeight or texture sizes. Nothing here clears the list, so
 * pieces are added after whatever it already holds.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Item;

namespace Charlie__Windows_.Level
{
    /// <summary>
    /// A class that loads a level based on the level number passed to it
    /// </summary>
    partial class LevelLoader
    {
        /// <summary>
        /// The method that places the recipe pieces of the level
        /// </summary>
        private void LoadRecipePieceSet(int levelNumber)
        {
            // Level 1
            if (levelNumber == 0)
            {
                // Reads Blocks[4], [7] and [10], so this branch needs at least eleven blocks. X is
                // the block's X plus a third of normalBlockTex.Width. That width is an integer
                // type, since the levelNumber 19 loop assigns it to an int, so the division
                // truncates: a 64-pixel texture gives 21, not 21.33. Y ignores the block and is
                // WindowHeight minus 1.75 block heights: a 720 window with 48-pixel blocks gives
                // 720 - 84 = 636.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Same X offset and same window-based Y as the first piece. Only the source block
                // changes, so the three pieces share one Y and differ only by their blocks' X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 10 is the highest index read in this branch, which sets its eleven-block
                // minimum. Pieces enter the list in the order they are added here: 4, 7, 10.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
            }
            // Level 2
            else if (levelNumber == 1)
            {
                // This branch reads blocks up to index 9, so it needs at least ten blocks. The
                // first three pieces use the same third-width X offset and 1.75-height Y as
                // levelNumber 0.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Follows block 6's X. The third-width offset is the same truncated integer value
                // for every piece in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Blocks[9] is the largest index read in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // X starts at block 7 and moves right by one and a half block widths, plus the
                // usual third-width offset. With a 64-pixel texture that is 96 + 21 = 117 past
                // block 7's X. Y is three full block heights less than WindowHeight, so this piece
                // has a smaller Y than the other three.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + normalBlockTex.Width * 1.5f +
                        normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 3)));
            }
            // Level 3
            else if (levelNumber == 2)
            {
                // Four consecutive blocks, 2 to 5, each get one piece at the same window-based Y.
                // The X spacing therefore follows those blocks' spacing. This branch needs at
                // least six blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[2].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 3. Its offset and Y are the same as the first piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 4. The block's own Y is not read in this branch, so moving blocks
                // vertically leaves these pieces where they are.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 5 is the last and highest index in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[5].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
            }
            // Level 4 & 28
            else if (levelNumber == 3 || levelNumber == 32)
            {
                // This branch runs for both levelNumber 3 and 32, so any change here moves pieces
                // in both levels, and both levels' block lists must reach index 23. Y now follows
                // the block: three quarters of a block height less than Blocks[3].Position.Y, so
                // the piece moves with that block.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // X comes from block 9 and Y from block 7. The piece takes one block's column and
                // the other block's height, so moving either block moves it.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // second key
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[11].Position.Y - normalBlockTex.Height * 0.75f)));
                // Takes X from block 9 again, paired with the fixed window-based 1.75 Y. It shares
                // the second piece's column but uses a different Y rule.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 17 supplies X only; Y is WindowHeight minus 1.75 block heights.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 23 is the highest index read here. Both coordinates follow it, with the
                // same three-quarter-height lift as the first piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[23].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[23].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 5
            else if (levelNumber == 4)
            {
                // The first four pieces shift left, not right: X is the block's X minus a quarter
                // of normalBlockTex.Width (16 for a 64-pixel texture, truncated for widths not
                // divisible by four). Y is three quarters of a block height less than the block's
                // own Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X - normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 15. These first four indexes step by two: 13, 15, 17, 19.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X - normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[15].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17, with the same leftward quarter-width shift.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X - normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // Blocks[19] is the highest index read in this branch, so the level needs at least
                // 20 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X - normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[19].Position.Y - normalBlockTex.Height * 0.75f)));
                // second row
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[8].Position.Y - normalBlockTex.Height * 0.75f)));
                // Pieces five to seven switch back to the rightward third-width offset. They walk
                // the even blocks downward, 8, 6, 4, and enter the list in that order.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[6].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 4 is the lowest index in this branch and gets the last piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 6
            else if (levelNumber == 5)
            {
                // Blocks 13, 9 and 16 are read out of index order, so the list order differs from
                // the block order. The branch needs at least 17 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 9. It uses the same three-quarter-height lift from the block's Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 16 is the highest fixed index read in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // The last piece is tied to the final block in the list through Count - 1, so
                // adding or removing blocks for this level moves it. Its Y is lifted by a full
                // block height instead of three quarters. An empty list would give index -1, but
                // the reads above already require 17 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Position.X +
                            normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Position.Y -
                            normalBlockTex.Height)));
            }
            // Level 7
            else if (levelNumber == 6)
            {
                // All five pieces share Y = WindowHeight - 3.75 block heights, two block heights
                // smaller than the 1.75 used in the first branches. X follows even blocks 2 to 10,
                // so at least eleven blocks are needed.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[2].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Block 4. X uses the same truncated third-width offset as the other four pieces.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Block 6. Only X is read from the block.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Block 8. The Y is independent of any block's position.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Block 10 is the highest index and gives the rightmost block reference in this
                // branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
            }
            // Level 8
            else if (levelNumber == 7)
            {
                // Horizontal offsets in this branch are computed from normalBlockTex.Height, not
                // Width, so they scale with the block height. The first two pieces move left of
                // their block by a quarter of it and share the window-based 1.75-height Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X - normalBlockTex.Height / 4,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 5, with the same leftward quarter-height shift as block 3.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[5].Position.X - normalBlockTex.Height / 4,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // From here X shifts right by a third of the block height. This piece uses a fixed
                // Y 3.25 block heights less than WindowHeight rather than block 6's Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + normalBlockTex.Height / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // The last three pieces follow blocks 8, 9 and 10 in both axes. Index 10 means at
                // least eleven blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + normalBlockTex.Height / 3,
                        Charlie.CurrentLevel.Blocks[8].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 9. It uses the same right shift and three-quarter lift from the block's Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + normalBlockTex.Height / 3,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 10 is the last and highest index in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + normalBlockTex.Height / 3,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 9
            else if (levelNumber == 8)
            {
                // Uses the same blocks, offsets and Y as levelNumber 0. The two levels place
                // identical pieces whenever their blocks 4, 7 and 10 share the same X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 7. Y stays fixed relative to WindowHeight.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 10 sets the eleven-block minimum for this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
            }
            // Level 10
            else if (levelNumber == 9)
            {
                // Three of the four pieces use the common third-width offset and 1.75-height Y.
                // This branch needs at least ten blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // X is 1.25 block widths left of block 6 (80 pixels for a 64-pixel texture). Y is
                // 2.75 block heights less than WindowHeight, one block height smaller than the
                // others in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X - normalBlockTex.Width * 1.25f,
                        Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
                // Block 7 is back on the standard offset and Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 9 is the highest index read here.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
            }
            // Level 11
            else if (levelNumber == 10)
            {
                // The first two pieces use Y = WindowHeight - 2.75 block heights, one height
                // smaller than the usual 1.75. X follows blocks 3 and 6.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
                // Block 6, same Y as the first piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
                // X is 1.75 block widths right of block 4. Y is 4.5 block heights less than
                // WindowHeight, the smallest Y of this branch's window-based pieces.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width * 1.75f,
                        Charlie.WindowHeight - normalBlockTex.Height * 4.5f)));
                // second row
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X - normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17 gives both coordinates, with the rightward third-width offset and
                // three-quarter lift.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + normalBlockTex.Width / 3,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // X ignores the blocks and sits three quarters of a block width left of
                // WindowWidth. Y follows block 18, so this branch needs at least 19 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth - normalBlockTex.Width * 0.75f,
                        Charlie.CurrentLevel.Blocks[18].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 12
            else if (levelNumber == 11)
            {
                // Nine pieces, one for each block from 13 to 21, all shifted right by a quarter of
                // the block width and lifted three quarters of a height. The list must hold at
                // least 22 blocks. If an index is out of range, the pieces added before it stay in
                // the list.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 14. Each piece in this branch follows the next index in sequence.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[14].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[14].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 15. It uses the same quarter-width offset as its neighbours.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[15].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 16. Both axes come from the block.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17 is the middle of the nine.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 18. The offset is integer-truncated like the others.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[18].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 19.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[19].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 20. Only the block positions make these pieces differ from one another.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[20].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[20].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 21 is the highest index and the last piece in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[21].Position.X + normalBlockTex.Width / 4,
                        Charlie.CurrentLevel.Blocks[21].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 13
            else if (levelNumber == 12)
            {
                // All five pieces share Y = WindowHeight - 3.5 block heights. This first X is 1.5
                // block widths right of block 13.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + normalBlockTex.Width * 1.5f,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));
                // X is one full block width left of block 14, which makes block 14 the highest
                // index read. The level needs 15 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[14].Position.X - normalBlockTex.Width,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));
                // Subtracting half of recipeTex.Width places WindowWidth / 2 at the middle of a
                // span one recipe texture wide starting at X. recipeTex.Width is integer-typed, so
                // its half truncates.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2 - recipeTex.Width/2,       // mid-point of the stack of blocks,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));
                // A fixed X of three quarters of a block width from zero (48 for a 64-pixel
                // texture), independent of any block.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 0.75f,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));
                // X is 1.25 block widths in from WindowWidth. This piece and the previous one
                // depend only on texture and window sizes.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth - normalBlockTex.Width * 1.25f,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));
            }
            // Level 14
            else if (levelNumber == 13)
            {
                // From here most branches shift X by half of recipeTex.Width instead of a fraction
                // of the block width. That half uses integer division, so a 33-pixel texture gives
                // 16. Y still uses the three-quarter block-height lift from the block.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[18].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 20 is the highest index in this branch, so it needs 21 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[20].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[20].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17, added after 18 and 20, so the list is not in index order.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // Blocks 8 and 11 give X only. Y is the window-based 1.75 block heights.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 11, at the same fixed Y as the previous piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[11].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 6's X with Y at 3.75 heights, two block heights smaller than the previous
                // two.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
            }
            // Level 15
            else if (levelNumber == 14)
            {
                // The first five pieces repeat levelNumber 13's blocks and rules, leaving out
                // block 11. Three more pieces then follow blocks 30 to 32, so this level needs at
                // least 33 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[18].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 20, same rule as in levelNumber 13.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[20].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[20].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 8's X at the window-based 1.75 height.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 6's X at the 3.75 height.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Blocks 30, 31 and 32 each get a piece in both axes. Block 32 is the highest
                // index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[30].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[30].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 31.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[31].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[31].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 32 is the last piece in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[32].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[32].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 16
            else if (levelNumber == 15)
            {
                // The first X subtracts a third of the block width rather than adding an offset,
                // the only leftward shift in this branch. Y is the window-based 1.75 height.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X - normalBlockTex.Width / 3,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 9's X plus half the recipe width, at the same fixed Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 15 gives both axes with the usual three-quarter lift.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[15].Position.Y - normalBlockTex.Height * 0.75f)));
                // These three pieces use the block's own Y with no vertical lift. X is one and a
                // half spikeBlock widths right of blocks 16, 17 and 18, so changing the spike
                // texture size shifts them. This branch needs 19 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + spikeBlock.Width * 1.5f,
                        Charlie.CurrentLevel.Blocks[16].Position.Y)));
                // Block 17, also offset by spikeBlock's width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + spikeBlock.Width * 1.5f,
                        Charlie.CurrentLevel.Blocks[17].Position.Y)));
                // Block 18 is the highest index read here.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X + spikeBlock.Width * 1.5f,
                        Charlie.CurrentLevel.Blocks[18].Position.Y)));
            }
            // Level 17
            else if (levelNumber == 16)
            {
                // levelNumber 16 and 17 read the same blocks with the same offsets. They place
                // identical pieces whenever blocks 4, 7 and 10 are at the same positions in both
                // levels. Each branch needs at least eleven blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 7. Its position gives both coordinates.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 10 is the highest index in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 18
            else if (levelNumber == 17)
            {
                // Same three blocks and rules as levelNumber 16.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 7.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 10 sets the eleven-block minimum.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 19
            else if (levelNumber == 18)
            {
                // Blocks 3, 7 and 11 are spaced four indexes apart, each with the
                // half-recipe-width X shift and three-quarter lift.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 7.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 11 closes the first group of three.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[11].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[11].Position.Y - normalBlockTex.Height * 0.75f)));
                // End of key first row
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // Blocks 16, 21, 24 and 27 follow. Index 27 means the level needs at least 28
                // blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[21].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[21].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 24.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[24].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[24].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 27 is the last and highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[27].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[27].Position.Y - normalBlockTex.Height * 0.75f)));
                // End of first key
            }
            // Level 20
            else if (levelNumber == 19)
            {
                // Adds one piece per block width, starting three widths plus half the recipe width
                // in and stopping before nine widths. With a 64-pixel block and 32-pixel recipe
                // texture, i takes 208, 272, 336, 400, 464 and 528, then stops at 592, giving six
                // pieces. The count stays six while half the recipe width is under one block
                // width. Because i is an int, both widths must be integer-typed for this to
                // compile.
                for (int i = normalBlockTex.Width * 3 + recipeTex.Width / 2;
                     i < normalBlockTex.Width * 9;
                     i += normalBlockTex.Width)
                {
                    // Y is WindowHeight minus 2.25 block heights, half a block height smaller than
                    // the 1.75 used elsewhere. No blocks are read in this branch, so it has no
                    // block-count requirement.
                    Charlie.CurrentLevel.RecipePieceSet.Add(
                        new RecipePiece(new Vector2(
                            i,
                            Charlie.WindowHeight - normalBlockTex.Height * 2.25f)));
                }
                // One more piece after the loop at 11 block widths plus half the recipe width.
                // That is three widths past the last loop piece, at the 1.75 height instead of
                // 2.25.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 11 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
            }
            // Level 21
            else if (levelNumber == 20)
            {
                // Every Y in this branch is measured from zero rather than from WindowHeight: five
                // block heights for the first three pieces and four for the last two. With a
                // 64-pixel block and 32-pixel recipe texture, this X is 128 + 16 = 144. No blocks
                // are read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 2 + recipeTex.Width / 2,
                        normalBlockTex.Height * 5)));
                // right
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth - normalBlockTex.Width * 3 + recipeTex.Width / 2,
                        normalBlockTex.Height * 5)));
                // middle floating
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2 - recipeTex.Width / 2,
                        normalBlockTex.Height * 5)));
                // left upper
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 4 - recipeTex.Width / 2,
                        normalBlockTex.Height * 4)));
                // right upper
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth - normalBlockTex.Width * 4 - recipeTex.Width / 2,
                        normalBlockTex.Height * 4)));
            }
            // Level 22
            else if(levelNumber == 21)
            {
                // X values step by half a window width, at 1/4, 3/4, 5/4 and 7/4 of WindowWidth,
                // all on Y = WindowHeight / 2. No blocks or textures are read, so this branch
                // depends only on the window size.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 4,
                        Charlie.WindowHeight / 2)));
                // Third Quarter position
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.75f,
                        Charlie.WindowHeight / 2)));
                // Fifth quarter position (offscreen)
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (5f/4f),
                        Charlie.WindowHeight / 2)));
                // Seventh quarter position (offscreen, can't be reached)
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (7f/4f),
                        Charlie.WindowHeight / 2)));
            }
            // Level 23
            else if(levelNumber == 22)
            {
                // top two at 1st third
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 4         // mid-point of the stack of blocks,
                            + recipeTex.Width / 2,       // offset to position differently
                        normalBlockTex.Height * 2)));    // near the top of the screen
                // Same X as the previous piece, with Y at four block heights instead of two. The
                // pair stands in one column two block heights apart.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 4         // mid-point of the stack of blocks,
                            + recipeTex.Width / 2,       // offset to position differently
                        normalBlockTex.Height * 4)));    // just above to top block
                // top two at 3rd third
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f / 4f) // three-quarters of the way through the screen
                            + recipeTex.Width / 2,
                        normalBlockTex.Height * 2)));    // near the top of the screen
                // Pairs with the piece above at the three-quarter X, two block heights lower on
                // screen.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f / 4f) // three-quarters of the way through the screen
                            + recipeTex.Width / 2,
                        normalBlockTex.Height * 4)));    // just above to top block
                // top two at 3rd half
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2         // mid-point of the stack of blocks,
                            + recipeTex.Width / 2,
                        normalBlockTex.Height * 2)));    // near the top of the screen
                // The middle column repeats the same two Y values, so all three columns share the
                // same pair of heights.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2         // mid-point of the stack of blocks,
                            + recipeTex.Width / 2,
                        normalBlockTex.Height * 4)));    // just above to top block
            }
            // Level 24
            else if(levelNumber == 23)
            {
                // Every coordinate here comes from lavaBlock's size, so a different lava texture
                // moves all six pieces. Y is counted from zero, not from WindowHeight. The first
                // four share one X while Y grows by one lava block height each time: 1.75, 2.75,
                // 3.75, 4.75.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        lavaBlock.Width * 4 + recipeTex.Width / 2,   // near the left edge
                        lavaBlock.Height * 1.75f)));                // near the bottom
                // 2.75 lava heights, one lava height past the first piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        lavaBlock.Width * 4 + recipeTex.Width / 2,   // near the left edge
                        lavaBlock.Height * 2.75f)));                // middle height)
                // 3.75 lava heights in the same column.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        lavaBlock.Width * 4 + recipeTex.Width / 2,   // near the left edge
                        lavaBlock.Height * 3.75f)));                // middle height)
                // 4.75 lava heights completes the column of four.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        lavaBlock.Width * 4 + recipeTex.Width / 2,   // near the left edge
                        lavaBlock.Height * 4.75f)));                // top height)
                // X is one lava block width plus half the recipe width, three lava widths less
                // than the column above. Y is 5.25 heights, half a lava height past the fourth
                // piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        lavaBlock.Width + recipeTex.Width / 2,           // further towards the right
                        lavaBlock.Height * 5.25f)));                // Just below the top layer
                // X is two lava widths in from WindowWidth, then half a recipe width back toward
                // it. Y matches the previous piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth - lavaBlock.Width * 2 + recipeTex.Width / 2,   // near the right edge
                        lavaBlock.Height * 5.25f)));                // Just below the top layer

            }
            // Level 25
            else if (levelNumber == 24)
            {
                // Y here starts from twice WindowHeight, so this level reaches past one window
                // height. X multiplies normalBlockTex.Height, not Width, so horizontal positions
                // follow the block height. For the first three pieces, X steps 3, 5 and 7 heights
                // and Y is 3.5 heights less than 2 * WindowHeight: with a 720 window and 48-pixel
                // blocks, Y = 1440 - 168 = 1272.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2( 
                        normalBlockTex.Height * 3 + recipeTex.Width / 2,              // left key
                        Charlie.WindowHeight * 2 - 
                            normalBlockTex.Height * 3.5f)));                         // just above the single lava
                // Five block heights across, on the same Y as the first piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Height * 5 + recipeTex.Width / 2,              // middle key
                        Charlie.WindowHeight * 2 -
                            normalBlockTex.Height * 3.5f)));                         // just above the single lava
                // Seven block heights across. The pieces after this one keep the same X pattern at
                // 4, 6 and 8 heights, 10 block heights less than 2 * WindowHeight.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Height * 7 + recipeTex.Width / 2,              // right key
                        Charlie.WindowHeight * 2 -
                            normalBlockTex.Height * 3.5f)));                         // just above the single lava
                // stalactite
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Height * 4 + recipeTex.Width / 2,              // first lava column
                        (Charlie.WindowHeight * 2 - (
                            normalBlockTex.Height * 10)))));                         // stalactite height
                // stalagmite
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Height * 6 + recipeTex.Width / 2,              // second lava column
                        (Charlie.WindowHeight * 2 -
                            normalBlockTex.Height * 10))));                         // stalatmite height
                // stalactite
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Height * 8 + recipeTex.Width / 2,              // third lava column
                        (Charlie.WindowHeight * 2 -
                            normalBlockTex.Height * 10))));                         // stalactite height
                // just above single block on the left
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width / 2 + recipeTex.Width / 2,                // second location
                        Charlie.WindowHeight * 2 - normalBlockTex.Height * 9.5f)));  // just above single block
            }
            // Level 26
            else if (levelNumber == 25)
            {
                // No blocks and no recipe offset: X is a whole multiple of stalactiteBlock.Width.
                // Y is 0.75 of its height measured from zero for the first four pieces. The
                // multipliers 4, 8, 12 and 17 are spaced four, four, then five widths apart.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        stalactiteBlock.Width * 4,           // 1st column
                        stalactiteBlock.Height * 0.75f)));  // stalactite height
                // Eight stalactite widths across.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        stalactiteBlock.Width * 8,           // 2nd column
                        stalactiteBlock.Height * 0.75f)));  // stalactite height
                // Twelve stalactite widths across.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        stalactiteBlock.Width * 12,           // 3rd column
                        stalactiteBlock.Height * 0.75f)));  // stalactite height
                // Seventeen stalactite widths across, at the same Y as the three before it.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        // 1st key
                        stalactiteBlock.Width * 17,           // 5th column
                        stalactiteBlock.Height * 0.75f)));  // stalactite height
                // The last four pieces are 2.25 stalactite heights less than WindowHeight, three
                // widths apart at 28, 31, 34 and 37.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        stalactiteBlock.Width * 28,
                        Charlie.WindowHeight - stalactiteBlock.Height * 2.25f)));
                // Thirty-one stalactite widths across.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        stalactiteBlock.Width * 31,
                        Charlie.WindowHeight - stalactiteBlock.Height * 2.25f)));
                // Thirty-four stalactite widths across.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        stalactiteBlock.Width * 34,
                        Charlie.WindowHeight - stalactiteBlock.Height * 2.25f)));
                // Thirty-seven widths is the largest X in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        stalactiteBlock.Width * 37,
                        Charlie.WindowHeight -stalactiteBlock.Height * 2.25f)));
            }
            // Level 27
            else if (levelNumber == 26)
            {
                // Reads only blocks 60 to 63, so the level needs at least 64 blocks. Each piece
                // follows its block in both axes. The split across several lines computes the same
                // formula as the one-line pieces elsewhere.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        // right platform
                        Charlie.CurrentLevel.Blocks[60].Position.X
                            + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[60].Position.Y
                            - normalBlockTex.Height * 0.75f)));
                // up the stairs
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[61].Position.X
                            + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[61].Position.Y
                            - normalBlockTex.Height * 0.75f)));
                // Block 62, with the same half-recipe-width X shift and three-quarter lift.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[62].Position.X
                            + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[62].Position.Y
                            - normalBlockTex.Height * 0.75f)));
                // Block 63 is the highest index read here.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[63].Position.X
                            + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[63].Position.Y
                            - normalBlockTex.Height * 0.75f)));
            }
            // Level 28
            else if(levelNumber == 27)
            {
                // Y for the first two pieces is Blocks[1]'s Y minus three quarters of
                // movingBlock's height, not normalBlockTex's. The moving block texture therefore
                // sets the lift. X is a quarter of WindowWidth minus half the recipe width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.25f - recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[1].Position.Y - movingBlock.Height * 0.75f)));
                // Three quarters of WindowWidth, on the same Y from Blocks[1]. Block 1 is the only
                // block read, so two blocks are enough.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.75f - recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[1].Position.Y - movingBlock.Height * 0.75f)));
                // X is one movingBlock width in from the right edge, then half a recipe width back
                // toward it. Y is 60% of WindowHeight.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth - movingBlock.Width + recipeTex.Width / 2,
                        Charlie.WindowHeight * 0.6f)));
                // Same X as the previous piece, with Y at minus a tenth of WindowHeight: a
                // negative value, 72 pixels before zero for a 720 window.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth - movingBlock.Width + recipeTex.Width / 2,
                        -Charlie.WindowHeight * 0.1f)));
                // A column at half the recipe width from zero. It uses the same two heights as the
                // right-hand column above.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        recipeTex.Width / 2,
                        Charlie.WindowHeight * 0.6f)));
                // Left column at the negative tenth-of-height Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        recipeTex.Width / 2,
                        -Charlie.WindowHeight * 0.1f)));
                // Centred X, with Y 1.75 moving-block heights less than WindowHeight.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2 - recipeTex.Width / 2,
                        Charlie.WindowHeight - movingBlock.Height * 1.75f)));
            }
            // Level 29
            else if(levelNumber == 28)
            {
                // The first four pieces share a window-based Y 3.75 block heights less than
                // WindowHeight. Block 0 and blocks 5 to 7 supply their X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[0].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Block 5's X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[5].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Block 6's X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Block 7's X, still at the fixed 3.75 height.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                // Blocks 8 to 11 give both axes. Index 11 means at least twelve blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[8].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 9.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 10.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 11 is the last piece in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[11].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[11].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 30
            else if (levelNumber == 29)
            {
                // Eleven pieces on one Y, WindowHeight / 2 minus 0.75 block heights, with X as
                // multiples of movingBlock.Width. No blocks are read. With a 64-pixel moving
                // block, this first piece lands at X = 256.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 4,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 8.5 widths. The gaps between consecutive multipliers range from 4 to 6.5 widths,
                // so the pieces are not evenly spaced.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 8.5f,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 14 widths, 5.5 past the previous piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 14,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 20.5 widths, a 6.5-width gap, the largest in the row.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 20.5f,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 26 widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 26,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 32.5 widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 32.5f,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 38.5 widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 38.5f,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 42.5 widths, a 4-width gap.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 42.5f,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 47.5 widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 47.5f,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // 52 widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 52,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
                // Only this last piece adds half the recipe width on top of its width multiple.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        movingBlock.Width * 56 + recipeTex.Width / 2,
                        Charlie.WindowHeight / 2 - normalBlockTex.Height * 0.75f)));
            }
            // Level 31
            else if(levelNumber == 30)
            {
                // X fractions 1/8, 0.3125, 1/2, 0.6875 and 0.875 are evenly spaced, 0.1875 of the
                // width apart, each minus half the recipe width. All five share Y = WindowHeight -
                // 4 block heights. With WindowWidth 1280 and a 32-pixel recipe texture, the first
                // X is 160 - 16 = 144.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 8 - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // 0.3125 of the width, 0.1875 past 1/8.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.3125f - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // The centre piece of the five.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2 - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // 0.6875 of the width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.6875f - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // 0.875 of the width ends the evenly spaced row.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.875f - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
            }
            // Level 32
            else if (levelNumber == 31)
            {
                // Same Y as levelNumber 30. The first three X values are a quarter, a half and
                // three quarters of the width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 4 - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // Half of WindowWidth minus half the recipe width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2 - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // Three quarters of the width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.75f - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // Half a recipe width from zero, added after the three interior pieces.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // 97.5% of the width minus half the recipe width: with 1280 and 32 pixels, 1248 -
                // 16 = 1232.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.975f - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
            }
            // Skip Level 32 as it is same as Level 28
            // Level 33 (Normally 34)
            else if (levelNumber == 33)
            {
                // levelNumber 32 has no branch of its own; it is matched together with 3 above, so
                // this branch directly follows 31's. Blocks 5, 9 and the odd blocks 15 to 25 give
                // both axes. Index 25 needs at least 26 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[5].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[5].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 9.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 15 begins the run of odd indexes.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[15].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 19.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[19].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 21.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[21].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[21].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 23.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[23].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[23].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 25 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[25].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[25].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 34 (Normally 35)
            else if (levelNumber == 34)
            {
                // Even blocks 2 to 8 each get one piece, so this level needs at least nine blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[2].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[2].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 4.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 6.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[6].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 8 is the last piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[8].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 35 (Normally 36)
            else if (levelNumber == 35)
            {
                // Blocks 4, 14, 16, 18 and 19, plus a second piece for 16. The level needs at
                // least 20 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 14.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[14].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[14].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 16, lifted the usual three quarters of a height.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 18.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[18].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 19 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[19].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 16 gets a second piece. This one adds 1.25 block heights to the block's Y
                // instead of subtracting, giving a Y two block heights larger than the first
                // block-16 piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[16].Position.Y + normalBlockTex.Height * 1.25f)));
            }
            // Level 36 (Normally 37)
            else if(levelNumber == 36)
            {
                // Blocks 15 to 17 come first. Four more pieces follow, placed from window
                // fractions with Y measured from zero.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[15].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 16.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17 is the highest index, so the level needs 18 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // 7/8 of WindowWidth plus half the recipe width, at 1.75 block heights from zero.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (7f/8f) + recipeTex.Width / 2,
                        normalBlockTex.Height * 1.75f)));
                // Same X, at 4.5 block heights from zero.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (7f/8f) + recipeTex.Width / 2,
                        normalBlockTex.Height * 4.5f)));
                // 1/16 of WindowWidth (80 for a 1280 window) plus half the recipe width, at 1.75
                // heights.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth /16 + recipeTex.Width / 2,
                        normalBlockTex.Height * 1.75f)));
                // Same narrow-left X at 4.5 heights. This mirrors the pair at 7/8 in height.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth /16 + recipeTex.Width / 2,
                        normalBlockTex.Height * 4.5f)));
            }
            // Level 37 (Normally 38)
            else if(levelNumber==37)
            {
                // No blocks are read. X is 5/8 or 3/8 of WindowWidth minus half the recipe width,
                // and Y subtracts large multiples of block height from WindowHeight. With a 720
                // window and 48-pixel blocks, this piece is at 720 - 420 = 300.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (5f / 8f) - recipeTex.Width / 2,
                        Charlie.WindowHeight - (normalBlockTex.Height * 8.75f))));
                // Same X, 4.75 heights: 720 - 228 = 492 in that example.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (5f / 8f) - recipeTex.Width / 2,
                        Charlie.WindowHeight - (normalBlockTex.Height * 4.75f))));
                // 3/8 column at 14.75 heights: 720 - 708 = 12 in that example.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f / 8f) - recipeTex.Width / 2,
                        Charlie.WindowHeight - (normalBlockTex.Height * 14.75f))));
                // 18.75 heights gives 720 - 900 = -180 in that example, a negative Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f / 8f) - recipeTex.Width / 2,
                        Charlie.WindowHeight - (normalBlockTex.Height * 18.75f))));
            }
            // Level 38 (Normally 39)
            else if(levelNumber==38)
            {
                // X uses block-width multiples 4, 6.5, 9 and 11 plus half the recipe width, all at
                // 2.75 heights less than WindowHeight. No blocks are read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 4 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
                // 6.5 widths: 416 + 16 = 432 for 64- and 32-pixel textures.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 6.5f + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
                // 9 widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 9 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
                // 11 widths is the last piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 11 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
            }
            // Level 39 (Normally 40)
            else if(levelNumber==39)
            {
                // Seven pieces on consecutive blocks 2 to 8, so the level needs at least nine
                // blocks. Blocks 0 and 1 get none.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[2].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[2].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 3.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 4.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 5.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[5].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[5].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 6.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[6].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 7.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 8 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[8].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 40 (Normally 41)
            else if (levelNumber == 40)
            {
                // Eight pieces share Y = WindowHeight - 3.25 block heights. X comes from blocks 2
                // to 5, then 12, 13, 11 and 10 in that order. The level needs 14 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[2].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // Block 3's X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // Block 4's X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // Block 5's X ends the first run.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[5].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // Block 12's X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[12].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // Block 13 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // Block 11's X, added after 13.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[11].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                // Block 10's X ends the branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
            }
            // Level 41 (Normally 42)
            else if(levelNumber == 41)
            {
                // One piece per block from index 2 to the end of the list, so the piece count
                // follows the block count: 10 blocks give 8 pieces, and 2 or fewer give none.
                // Blocks 0 and 1 never get a piece.
                for (int i = 2; i < Charlie.CurrentLevel.Blocks.Count; i++)
                {
                    // The lift uses graveNormal's height instead of the normal block's, so the
                    // grave texture size sets how far each piece's Y is from its block's Y.
                    Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[i].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[i].Position.Y - graveNormal.Height * 0.75f)));
                }
            }
            // Level 42 (Normally 43)
            else if (levelNumber == 42)
            {
                // Four single pieces from blocks 3, 4, 6 and 9, then a loop adds more.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 4.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 6.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[6].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 9 is the last single piece before the loop.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Key 1
                for (int i = 11; i < 17; i++)
                {
                    // The loop over 11 to 16 adds six pieces, one per block. Block 16 is the
                    // highest index, so the level needs at least 17 blocks. Block 10 is skipped
                    // between the singles and the loop.
                    Charlie.CurrentLevel.RecipePieceSet.Add(
                        new RecipePiece(new Vector2(
                            Charlie.CurrentLevel.Blocks[i].Position.X + recipeTex.Width / 2,
                            Charlie.CurrentLevel.Blocks[i].Position.Y - normalBlockTex.Height * 0.75f)));
                }
            }
            // Level 43 (Normally 44)
            else if(levelNumber==43)
            {
                // Seven pieces from blocks 3, 8, 13, 19, 23, 27 and 32, so the level needs 33
                // blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 8.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[8].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 13.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 19.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[19].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 23.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[23].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[23].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 27.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[27].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[27].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 32 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[32].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[32].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 44 (Normally 45)
            else if (levelNumber == 44)
            {
                // The first six pieces start from a window fraction, minus half a block width,
                // plus half a recipe width. With 64- and 32-pixel textures the net shift is 16
                // pixels below the fraction's X. Y subtracts up to 24 block heights from
                // WindowHeight, which goes negative whenever the window is shorter than that.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f/8f) - normalBlockTex.Width /2 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 20)));
                // 24 heights, the smallest Y in this column. The column's pieces are added out of
                // height order: 20, 24, 8, 4.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f/8f) - normalBlockTex.Width /2 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 24)));
                // 8 heights.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f/8f) - normalBlockTex.Width /2 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 8)));
                // 4 heights, the largest Y of the 3/8 column.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (3f/8f) - normalBlockTex.Width /2 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // 5/8 column at 12 heights, between the 3/8 column's groups.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (5f/8f) - normalBlockTex.Width /2 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 12)));
                // 16 heights in the 5/8 column.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * (5f/8f) - normalBlockTex.Width /2 + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 16)));
                // The last three pieces follow blocks 18 to 20, so the level needs 21 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X
                            + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[18].Position.Y
                            - normalBlockTex.Height * 0.75f)));
                // up the stairs
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X
                            + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[19].Position.Y
                            - normalBlockTex.Height * 0.75f)));
                // Block 20 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[20].Position.X
                            + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[20].Position.Y
                            - normalBlockTex.Height * 0.75f)));
            }
            // Level 46 (Normally 47)
            else if (levelNumber == 46)
            {
                // This level lifts pieces by graveNormal's height rather than the normal block
                // height. Changing that texture moves all ten pieces. The list needs at least 20
                // blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[2].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[2].Position.Y - graveNormal.Height * 0.75f)));
                // The blocks used are 2 to 4, 7 to 9, 12 and 13, 16 and 19: runs of consecutive
                // blocks with gaps between them.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - graveNormal.Height * 0.75f)));
                // Block 4 ends the first run.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - graveNormal.Height * 0.75f)));
                // Block 7.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - graveNormal.Height * 0.75f)));
                // Block 8.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[8].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[8].Position.Y - graveNormal.Height * 0.75f)));
                // Block 9 ends the second run.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - graveNormal.Height * 0.75f)));
                // Block 12.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[12].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[12].Position.Y - graveNormal.Height * 0.75f)));
                // Block 13.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - graveNormal.Height * 0.75f)));
                // Block 16.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - graveNormal.Height * 0.75f)));
                // Block 19 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[19].Position.Y - graveNormal.Height * 0.75f)));
            }
            // Level 47 (Normally 48)
            else if(levelNumber == 45)
            {
                // The branch for 45 comes after the one for 46 in the chain. The conditions never
                // overlap, so that order has no effect. Blocks 9 and 11 supply only X at the fixed
                // 1.75 height.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 11's X at the same window-based Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[11].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Block 13 gives both axes.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
                // key 2
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[21].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[21].Position.Y - normalBlockTex.Height * 0.75f)));
                // Blocks 21, 23, 24, 28 and 33 follow. Index 33 means at least 34 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[23].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[23].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 24.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[24].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[24].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 28.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[28].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[28].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 33 is the last piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[33].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[33].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 48 (Normally 49)
            else if(levelNumber == 47)
            {
                // Six pieces from widely spaced blocks, from 9 up to 49, so the level needs at
                // least 50 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 14.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[14].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[14].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 20.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[20].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[20].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 27.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[27].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[27].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 35.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[35].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[35].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 49 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[49].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[49].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 49 (Normally 50)
            else if(levelNumber == 48)
            {
                // Built only from conveyorBlock's size: X at 5, 8 and 11 conveyor widths plus half
                // a recipe width, Y 1.75 conveyor heights less than WindowHeight. No blocks are
                // read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        conveyorBlock.Width * 5 + recipeTex.Width / 2,
                        Charlie.WindowHeight - conveyorBlock.Height * 1.75f)));
                // 8 conveyor widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        conveyorBlock.Width * 8 + recipeTex.Width / 2,
                        Charlie.WindowHeight - conveyorBlock.Height * 1.75f)));
                // 11 conveyor widths, three widths past the previous piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        conveyorBlock.Width * 11 + recipeTex.Width / 2,
                        Charlie.WindowHeight - conveyorBlock.Height * 1.75f)));
            }
            // Level 50 (Normally 51)
            else if(levelNumber == 49)
            {
                // Y here uses conveyorBlock's height rather than the normal block's.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X        // left block - better to use xposition incase level is changed
                            + recipeTex.Width / 2,
                        Charlie.WindowHeight - conveyorBlock.Height * 1.75f))); 
                // Block 10's X, at the same 1.75 conveyor-height Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X       // right block - better to use xposition incase level is changed
                            + recipeTex.Width / 2,
                        Charlie.WindowHeight - conveyorBlock.Height * 1.75f)));
                // second moving conveyor platform
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X        // left block - better to use xposition incase level is changed
                            + recipeTex.Width / 2,
                        Charlie.WindowHeight - conveyorBlock.Height * 5.75f)));
                // Takes X from block 10 like the second piece, so those two share a column. They
                // differ only in Y: 1.75 versus 5.75 conveyor heights. Block 15 is the highest
                // index, so 16 blocks are needed.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X       // right block - better to use xposition incase level is changed
                            + recipeTex.Width / 2,
                        Charlie.WindowHeight - conveyorBlock.Height * 5.75f)));
            }
            // Level 51 (Normally 52)
            else if(levelNumber == 50)
            {
                // Window fractions 1/4, 3/4, 1/2 and 0.95, added in that order, all at the
                // 1.75-height Y.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 4 - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Three quarters of the width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.75f - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // The centre piece, added third.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 2 - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // 95% of the width: 1216 - 16 = 1200 for a 1280 window and a 32-pixel recipe
                // texture.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.95f - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
            }
            // Level 52 (Normally 53)
            else if(levelNumber == 51)
            {
                // Block 1's X at the fixed 1.75 height. The second piece below subtracts half the
                // recipe width from block 6's X, the only leftward shift in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[1].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));

                // with an arrow cannon above the player facing downwards
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X - recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // with an arrow cannon on the ground facing right
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[11].Position.X + recipeTex.Width / 2,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // with an arrow cannon platform
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 20 is the highest index, so the level needs 21 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[20].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[20].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 53 (Normally 54)
            else if (levelNumber == 52)
            {
                // Blocks 4, 3, 6, 7, 9 and 10 in that order, so the list order is not sorted by
                // index.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[4].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[4].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 3, added after block 4.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 6.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[6].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 7.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 9.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[9].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 10 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 54 (Normally 55)
            else if (levelNumber == 53)
            {
                // Block 10 supplies the first piece. This branch needs at least 14 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
                // No recipe-width offset on X here, so this piece starts exactly at block 13's X.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 6 with the usual half-recipe-width shift.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[6].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[6].Position.Y - normalBlockTex.Height * 0.75f)));
                // X is half the recipe width from zero, while Y comes from block 2.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[2].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 55 (Normally 56)
            else if (levelNumber == 54)
            {
                // Blocks 13, 14 and 12, then 29, 28 and 27. The level needs 30 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 14.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[14].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[14].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 12.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[12].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[12].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 29 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[29].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[29].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 28.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[28].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[28].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 27.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[27].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[27].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 56 (Normally 57)
            else if (levelNumber == 55)
            {
                // Blocks 0 and 1 are lifted by the usual 0.75 block heights.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[0].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[0].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 1.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[1].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[1].Position.Y - normalBlockTex.Height * 0.75f)));
                // Blocks 18 and 19 are lifted by 2.5 block heights, much more than the usual 0.75.
                // The level needs 20 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[18].Position.Y - normalBlockTex.Height * 2.5f)));
                // Block 19.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[19].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[19].Position.Y - normalBlockTex.Height * 2.5f)));
            }
            // Level 57 (Normally 58)
            else if(levelNumber == 56)
            {
                // Y is 75% of WindowHeight minus half of recipeTex.Width, so a width serves as the
                // vertical offset. X fractions 0.375, 1/8, 0.625 and 0.875 are added in that
                // order.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.375f - recipeTex.Width / 2,
                        Charlie.WindowHeight*0.75f - recipeTex.Width/2)));
                // 1/8 of the width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth /8 - recipeTex.Width / 2,
                        Charlie.WindowHeight * 0.75f - recipeTex.Width / 2)));
                // 0.625 of the width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth*0.625f - recipeTex.Width / 2,
                        Charlie.WindowHeight * 0.75f - recipeTex.Width / 2)));
                // 0.875 of the width.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth*0.875f - recipeTex.Width / 2,
                        Charlie.WindowHeight * 0.75f - recipeTex.Width / 2)));
            }
            // Level 58 (Normally 59)
            else if(levelNumber == 57)
            {
                // X shifts by a quarter of the recipe width. Three pieces are 1.75 heights less
                // than WindowHeight, at 3, 5 and 7 block widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 3 + recipeTex.Width / 4,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // 5 block widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 5 + recipeTex.Width / 4,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // 7 block widths.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 7 + recipeTex.Width / 4,
                        Charlie.WindowHeight - normalBlockTex.Height * 1.75f)));
                // Same X values as the first three, but Y starts from WindowHeight / 2.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 3 + recipeTex.Width / 4,
                        Charlie.WindowHeight/2 - normalBlockTex.Height * 1.75f)));
                // 5 block widths on the half-height row.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 5 + recipeTex.Width / 4,
                        Charlie.WindowHeight/2 - normalBlockTex.Height * 1.75f)));
                // 7 block widths on the half-height row.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        normalBlockTex.Width * 7 + recipeTex.Width / 4,
                        Charlie.WindowHeight/2 - normalBlockTex.Height * 1.75f)));
                // Half a recipe width from zero, on the half-height row.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        recipeTex.Width / 2,
                        Charlie.WindowHeight/2 - normalBlockTex.Height * 1.75f)));
            }
            // Level 59 (Normally 60)
            else if (levelNumber == 58)
            {
                // Blocks 15, 14, 17, 18 and 1, so the level needs 19 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[15].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[15].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 14.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[14].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[14].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 17.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[17].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[17].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 18 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[18].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[18].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 1 is added last.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[1].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[1].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 60 (Normally 61)
            else if (levelNumber == 59)
            {
                // Blocks 3, 7, 10, 12 and 13, so the level needs 14 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 7.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 10.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 12.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[12].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[12].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 13.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[13].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[13].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 61 (Normally 62)
            else if(levelNumber == 60)
            {
                // Block 2 gives the first piece.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[2].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[2].Position.Y - normalBlockTex.Height * 0.75f)));

                // Blocks 10, 21, 16 and 25 follow. Index 25 needs 26 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 21, added before block 16.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[21].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[21].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 16.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[16].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 25 is the highest index read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[25].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[25].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 62 (Normally 63)
            else if(levelNumber == 61)
            {
                // Every Y here is measured from four window heights, so this level spans several
                // windows vertically. With a 720 window and 48-pixel spike blocks, this Y is 2880
                // - 180 = 2700. No blocks are read.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth /2
                            - recipeTex.Width / 2,
                        (Charlie.WindowHeight * 4) - (spikeBlock.Height * 3.75f))));
                // Same centred X, 7.75 spike heights less than 4 * WindowHeight.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth /2
                            - recipeTex.Width / 2,
                        (Charlie.WindowHeight * 4) - (spikeBlock.Height * 7.75f))));
                // Adds four spike heights instead of subtracting, so Y is larger than 4 *
                // WindowHeight.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth /2
                            - recipeTex.Width / 2,
                        (Charlie.WindowHeight * 4) + (spikeBlock.Height * 4))));
                // Left column, 2.75 movingBlock widths left of centre.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        (Charlie.WindowWidth /2
                            - movingBlock.Width * 2.75f)
                            - recipeTex.Width / 2,
                        (Charlie.WindowHeight * 4) - (spikeBlock.Height * 10.75f))));
                // 19.185 spike heights less than 4 * WindowHeight.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        (Charlie.WindowWidth /2
                            - movingBlock.Width * 2.75f)
                            - recipeTex.Width / 2,
                        (Charlie.WindowHeight * 4) - (spikeBlock.Height * 19.185f))));
                // The right column uses 2.85 widths, so the two columns are not mirror images
                // about the centre.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        (Charlie.WindowWidth /2
                            + movingBlock.Width * 2.85f)
                            - recipeTex.Width / 2,
                        (Charlie.WindowHeight * 4) - (spikeBlock.Height * 15))));
                // 23.305 spike heights, the smallest Y in this branch.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        (Charlie.WindowWidth /2
                            + movingBlock.Width * 2.85f)
                            - recipeTex.Width / 2,
                        (Charlie.WindowHeight * 4) - (spikeBlock.Height * 23.305f))));
            }
            // Level 63 (Normally 64)
            else if(levelNumber == 62)
            {
                // first lava pit
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[47].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[47].Position.Y - normalBlockTex.Height * 0.75f)));
                // second lava pit
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[50].Position.X + normalBlockTex.Width + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[50].Position.Y + normalBlockTex.Height / 8)));
                // cliff before end
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[26].Position.X + normalBlockTex.Width + recipeTex.Width,
                        Charlie.CurrentLevel.Blocks[26].Position.Y - normalBlockTex.Height * 0.75f)));
                // END 1 of 2
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[105].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[105].Position.Y - normalBlockTex.Height * 0.75f)));
                // END 2 of 2
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[104].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[104].Position.Y - normalBlockTex.Height * 0.75f)));
                // Just before the end at the top
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[115].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[115].Position.Y - normalBlockTex.Height * 0.75f)));
            }
            // Level 64 (Normally 65)
            else if (levelNumber == 63)
            {
                // Blocks 3, 7 and 14 come first. Two pieces then take X from window fractions and
                // Y from block 16.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[3].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[3].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 7.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[7].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[7].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 14.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[14].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[14].Position.Y - normalBlockTex.Height * 0.75f)));
                // X is 7/8 of WindowWidth minus a full recipe width; Y is taken from block 16.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth * 0.875f - recipeTex.Width,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // Block 10, added after block 14.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[10].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[10].Position.Y - normalBlockTex.Height * 0.75f)));
                // X is 1/8 of the width plus another 2%: with 1280 pixels, 160 + 25.6 = 185.6.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.WindowWidth / 8 + Charlie.WindowWidth * 0.02f,
                        Charlie.CurrentLevel.Blocks[16].Position.Y - normalBlockTex.Height * 0.75f)));
                // Uses the final block through Count - 1, so this piece follows whatever block is
                // appended last. Block 16 above already requires 17 blocks.
                Charlie.CurrentLevel.RecipePieceSet.Add(
                    new RecipePiece(new Vector2(
                        Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Position.X + recipeTex.Width / 2,
                        Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Position.Y - normalBlockTex.Height * 0.75f)));
            }
        }
    }
}
