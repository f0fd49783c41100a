/*
 * Builds the fixed layout of one level from its number. Each branch appends blocks, hazards,
 * ghosts or gravestones to Charlie.CurrentLevel.Blocks, and some branches also or only append to
 * Charlie.CurrentLevel.Teleporters. Positions come from Charlie.WindowWidth, Charlie.WindowHeight
 * and the sizes of the texture fields. Y grows downward, so WindowHeight minus k block heights is
 * k heights above the bottom edge. Two independent if-chains run one after the other: the first
 * lays a bottom floor for a few levels and the second adds each level's own pieces, so those
 * levels get both. Several branches read earlier entries back by list index or flag the entry just
 * added, which makes the order of Add calls part of the layout.
 */
using Charlie__Windows_.Block;
using Charlie__Windows_.Item;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace Charlie__Windows_.Level
{
    partial class LevelLoader
    {

        /// <summary>
        /// Appends the pieces for levelNumber and returns. The method only calls Add and sets
        /// properties, so anything already in Blocks or Teleporters stays in front of the new
        /// entries. That matters for every branch that reads Blocks by a fixed index. Positions
        /// below zero or beyond the window size are used freely for pieces that sit outside the
        /// visible window. A number that matches no branch in either chain adds nothing.
        /// </summary>
        private void LoadBlockSet(int levelNumber)
        {

            // First chain. These nine numbers share a plain floor: one row of normal blocks whose
            // top edge is one block height above the bottom of the window. Because the next chain
            // is a separate if statement and not an else, these levels also reach their own branch
            // below. Level 6 relies on that, because it indexes into this floor. Levels 0 and 8
            // have no branch in the second chain, so this floor is all they get.
            if (levelNumber == 0 || levelNumber == 4 || levelNumber == 6 || levelNumber == 8 || levelNumber == 11 || levelNumber == 12 || levelNumber == 13 || levelNumber == 14 || levelNumber == 15)
            {
                // Steps one block width at a time from x = 0 while the start is still inside the
                // window. For example, with WindowWidth 800 and a block texture 64 wide, i takes
                // the values 0, 64, ... 768. That gives 13 blocks, and the last one runs 32 pixels
                // past the right edge because 768 + 64 = 832. Tile k always starts at k block
                // widths.
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }
            }

            else if (levelNumber == 16)
            {
                // Builds the same floor as the shared branch above but as its own case. Level 16's
                // branch in the second chain then adds a single centred stalactite over this
                // floor.
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }
            }

            else if (levelNumber == 17)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    // Level 17's row is not on the bottom edge. Its top sits 2.9 block heights up
                    // (3 - 0.1). With WindowHeight 480 and a 64-high block it sits at 480 - 185.6
                    // = 294.4, leaving open space below it. Level 17's second-chain branch hangs
                    // stalactites from the top of the window over this raised row.
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - (normalBlockTex.Height * (3 - 0.1f)))));
                }
            }

            // Start of the second chain. It is evaluated on every call, after the first chain.
            // Levels that received a floor above find those floor blocks already in the list
            // before anything this chain adds.
            if (levelNumber == 1)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    // Leaves a two-block hole at 8 and 9 block widths. The inequality tests can
                    // match only because i starts at 0 and steps by exactly one block width, so it
                    // only ever holds whole multiples of the width. Changing the start or the step
                    // would make the tests never match and would close the gap.
                    if (i != normalBlockTex.Width * 8 && i != normalBlockTex.Width * 9)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    }
                }
            }

            else if (levelNumber == 2)
            {
                // Steps two block widths, so a tile is placed at every other slot with one-block
                // gaps between them. With WindowWidth 800 and 64-wide blocks the tiles start at 0,
                // 128, ... 768, which is 7 tiles.
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width * 2)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }
            }

            else if (levelNumber == 3)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    // Each pass adds the floor tile first and then, unless the slot is excluded, a
                    // second tile in an upper row 3.75 heights up. The list therefore alternates
                    // floor and upper entries, except at 10, 11 and 12 widths, where only the
                    // floor tile is added. That leaves a three-block opening in the upper row.
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    if (i != normalBlockTex.Width * 10 && i != normalBlockTex.Width * 11 && i != normalBlockTex.Width * 12)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                    }
                }

                // Puts one block at the right edge with its top 2.75 heights up. That is exactly
                // one block height below the upper row's top at 3.75, so it sits flush under the
                // level of that row at the right wall.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));

            }

            else if (levelNumber == 4)
            {
                // The horizontal offsets here are multiples of normalBlockTex.Height, so they line
                // up with block widths only while the texture is square. The blocks come in pairs
                // that form two-block ledges: at 2.5 heights at the right edge, at 4 heights four
                // and five units in from the right, and at 5.5 heights seven and eight units in.
                // The last two pairs go at the far left at 5.5 heights, one and two units from the
                // left edge.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Height, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Height * 2, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Height * 4, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Height * 5, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Height * 7, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Height * 8, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Height * 2, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Height, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));
            }

            else if (levelNumber == 5)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    // Drops the tiles at 5 and 6 block widths, which opens a two-block pit in the
                    // floor. As with the other exclusions, this only works because i moves in
                    // whole block widths from zero.
                    if (i != normalBlockTex.Width * 6 && i != normalBlockTex.Width * 5)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    }
                }
                // Takes X from floor entries by position in the list. With the pit at 5 and 6
                // widths, the floor entries hold 0, 1, 2, 3, 4, 7, 8 ... widths. So index 3 is at
                // 3 widths, index 4 at 4, index 5 at 7 and index 6 at 8. These indices count from
                // the start of the list, so they land on floor tiles only if the list was empty on
                // entry and the window is wider than 8 block widths, which gives at least seven
                // tiles.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[4].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[4].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 3)));
                // Together with the lines around it, this stacks blocks on both sides of the pit.
                // There are two-block-high columns on the tiles at 4 and 7 widths and one-block
                // steps on the tiles at 3 and 8 widths, giving a stepped bank on each side.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[3].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[5].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[5].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[6].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));

                // Places the spike 1.5 block heights right of the tile at 4 widths, with its top
                // 3.5 heights up. For a square block that is 5.5 widths, which falls inside the
                // pit spanning 5 to 7 widths. It sits above the pit, level with the tops of the
                // two-high columns.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Height * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));
            }

            else if (levelNumber == 6)
            {
                // Level 6 has no floor loop of its own and reads the floor laid by the first
                // chain. There, entry k starts at k block widths, so indices 1, 3, ... 11 put
                // spikes four heights up over every odd tile. This requires an empty list on entry
                // and at least 12 floor tiles, meaning a window wider than 11 block widths. With
                // 800 and 64 there are 13 tiles, which is enough.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[1].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[3].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[5].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[7].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[9].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[11].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 4)));
            }

            else if (levelNumber == 7)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    // Removes the tiles at 0, 3, 4, 7, 8, 11 and 12 widths. That leaves a gap at
                    // the left edge and two-block pits, with pairs of tiles between them. The
                    // entries that remain are, in order, 1, 2, 5, 6, 9, 10 widths and then any
                    // further slots up to the window edge.
                    if (i != 0 && i != normalBlockTex.Width * 3 && i != normalBlockTex.Width * 4 && i != normalBlockTex.Width * 7 && i != normalBlockTex.Width * 8 && i != normalBlockTex.Width * 11 && i != normalBlockTex.Width * 12)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    }
                }

                // Adds five raised blocks after the floor. From the right edge at 2.5 heights,
                // they climb leftward through 9 widths at 4 heights to a row at 5.5 heights at 6,
                // 3 and 0 widths. Their list indices follow straight after the floor entries, so
                // they shift whenever the number of floor tiles changes.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 9, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 6, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));

                // Entries 1 and 3 are the floor tiles at 2 and 6 widths. Adding 1.5 widths puts
                // these spikes at 3.5 and 7.5 widths, inside the pits at 3 to 5 and 7 to 9 widths,
                // with their tops 1.5 heights up.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[1].Position.X + normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 1.5f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[3].Position.X + normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 1.5f)));
                // The indices 8 and 9 depend on how many floor tiles the window yields. For
                // example, if the window is exactly 13 block widths, the floor gives 6 entries
                // (indices 0 to 5), and the five raised blocks become indices 6 to 10. Index 8 is
                // then the ledge at 6 widths and index 9 the ledge at 3 widths. The spikes land
                // 1.5 widths left of each ledge, at 4.5 and 1.5 widths, half a block height above
                // the ledge tops. A wider window moves these indices onto other blocks.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[8].Position.X - normalBlockTex.Width * 1.5f, Charlie.CurrentLevel.Blocks[8].Position.Y - normalBlockTex.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.CurrentLevel.Blocks[9].Position.X - normalBlockTex.Width * 1.5f, Charlie.CurrentLevel.Blocks[9].Position.Y - normalBlockTex.Height / 2)));
            }

            else if (levelNumber == 9)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    // Level 9 is a floor with a two-block pit at 6 and 7 widths and nothing else.
                    if (i != normalBlockTex.Width * 6 && i != normalBlockTex.Width * 7)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    }
                }
            }

            else if (levelNumber == 10)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    // The pit is at 5 and 6 widths, as in level 5. The floor entries therefore
                    // line up the same way: index 3 at 3 widths, 4 at 4, 5 at 7 and 6 at 8, again
                    // assuming the list was empty on entry.
                    if (i != normalBlockTex.Width * 5 && i != normalBlockTex.Width * 6)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    }
                }
                // Rebuilds level 5's stepped banks beside the pit: two high on the tiles at 4 and
                // 7 widths, one high on the tiles at 3 and 8 widths. It adds the entries in a
                // different order from level 5, which changes only their positions in the list.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[4].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[4].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[3].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[6].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[5].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.CurrentLevel.Blocks[5].Position.X, Charlie.WindowHeight - normalBlockTex.Height * 3)));


                // Adds three more floating blocks: 3 widths from the right at 4.5 heights, at the
                // right edge at 6 heights, and at the left edge at 3 heights. There is no spike in
                // this level.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 3, Charlie.WindowHeight - normalBlockTex.Height * 4.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 6)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 3)));
            }

            else if (levelNumber == 11)
            {
                // These platforms sit on top of the first chain's floor and are laid out as mirror
                // pairs. The blocks at 0 and at WindowWidth minus one width are at 2.75 and again
                // at 5.75 heights. The blocks at 2 widths and at WindowWidth minus 3 widths, which
                // span 2 to 3 widths from each side, are at 4.25. The top row at 6.5 heights holds
                // 3 widths, the centre, and WindowWidth minus 4 widths.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 2, Charlie.WindowHeight - normalBlockTex.Height * 4.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - normalBlockTex.Height * 6.5f)));
                // WindowWidth / 2 and normalBlockTex.Width / 2 are integer divisions, so odd sizes
                // lose their half pixel before the subtraction. With a window 801 wide and a
                // 64-wide block the block starts at 400 - 32 = 368, not 368.5.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 6.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 4, Charlie.WindowHeight - normalBlockTex.Height * 6.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 5.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 5.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 3, Charlie.WindowHeight - normalBlockTex.Height * 4.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));
            }

            else if (levelNumber == 12)
            {
                // Level 12 adds only these two spikes over the first chain's floor. Both positions
                // are measured in spike sizes, not block sizes. The first spans 2 to 3 spike
                // widths from the left and the second spans the same range from the right, so they
                // mirror each other 3.75 spike heights above the bottom.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 2, Charlie.WindowHeight - spikeBlock.Height * 3.75f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth - spikeBlock.Width * 3, Charlie.WindowHeight - spikeBlock.Height * 3.75f)));
            }

            else if (levelNumber == 13)
            {
                // Builds a column at 4 block widths from the floor level upward, one block height
                // per step, while the top stays below 2 block heights. With WindowHeight 480 and
                // 64-high blocks, i runs 416, 352, 288, 224, 160 and stops before 96. That is five
                // blocks, with the highest top at 160. It rises on top of the first chain's floor
                // tile at the same x.
                for (int i = Charlie.WindowHeight - normalBlockTex.Height; i > normalBlockTex.Height * 2; i -= normalBlockTex.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4, i)));
                }
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                // The ledge at 3 widths sits left of the column, with its top 2.5 block heights
                // up. This spike's height is taken from spikeBlock.Height at 4.75, so its relation
                // to the ledge depends on both texture sizes.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - spikeBlock.Height * 4.75f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                // Pairs a ledge at the left edge 4 heights up with a spike above it at 6.25 spike
                // heights. Together with the block at 3 widths and 5.75 spike heights added below,
                // this forms the climb on the left side of the column.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(0, Charlie.WindowHeight - spikeBlock.Height * 6.25f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - spikeBlock.Height * 5.75f)));
            }

            else if (levelNumber == 14)
            {
                // Level 14 starts with exactly the same column, ledges and spikes as level 13,
                // entry for entry. It then adds a second column and a right-hand section.
                for (int i = Charlie.WindowHeight - normalBlockTex.Height; i > normalBlockTex.Height * 2; i -= normalBlockTex.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4, i)));
                }
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - spikeBlock.Height * 4.75f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(0, Charlie.WindowHeight - spikeBlock.Height * 6.25f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight - spikeBlock.Height * 5.75f)));

                // The second column at 8 widths starts 3 heights up and keeps going while the top
                // is above minus one height, so it continues past the top of the window. With 480
                // and 64, i runs 288, 224, 160, 96, 32, -32. That is six blocks, the last one half
                // above the window.
                for (int i = Charlie.WindowHeight - normalBlockTex.Height * 3; i > -normalBlockTex.Height; i -= normalBlockTex.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 8, i)));
                }
                // The right-hand section mirrors the left: a ledge at the right edge 2.5 heights
                // up, a block at 9 widths at 4 heights, and a block at the right edge at 5.75
                // spike heights. Three spikes follow. One of them shares the ledge's x at 4.75
                // spike heights, like the left side's spike at 3 widths.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 9, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - spikeBlock.Height * 5.75f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - spikeBlock.Height * 4.75f)));

                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - spikeBlock.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(normalBlockTex.Width * 9, Charlie.WindowHeight - spikeBlock.Height * 6.25f)));
            }

            else if (levelNumber == 15)
            {
                // Level 15's first two blocks are measured from the top of the window, not the
                // bottom: their tops are two block heights below y = 0. The second one's x uses
                // normalBlockTex.Height, which equals one block width only for a square texture.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Height, normalBlockTex.Height * 2)));

                // The only block near the bottom right, one block in from the edge with its top
                // 2.5 heights up, above the first chain's floor.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Height, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));

                // Two diagonal lines of spikes, measured from the top of the window in spike
                // sizes. Each step moves half a spike width right and one spike height down. The
                // first line runs from (3, 2) to (4.5, 5). The second runs from (5.125, 0.5) to
                // (6.625, 3.5), so it sits 2.125 widths further right and 1.5 heights higher than
                // the first.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 3, spikeBlock.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 3.5f, spikeBlock.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 4, spikeBlock.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 4.5f, spikeBlock.Height * 5)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 5.125f, spikeBlock.Height * 0.5f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 5.625f, spikeBlock.Height * 1.5f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 6.125f, spikeBlock.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 6.625f, spikeBlock.Height * 3.5f)));
            }

            else if (levelNumber == 16)
            {
                // Hangs one stalactite from y = 0, centred by integer division. For example,
                // WindowWidth 800 and a 64-wide stalactite texture give x = 400 - 32 = 368.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 2 - stalactiteBlock.Width / 2, 0)));
            }

            else if (levelNumber == 17)
            {
                // A float loop from 15 percent to just under 70 percent of the window width, one
                // stalactite width per step. With 800 and 64, i starts at 120 and goes 120, 184,
                // ... 504. The next value, 568, is not below 560, so seven stalactites hang over
                // the raised row laid in the first chain.
                for (float i = Charlie.WindowWidth * 0.15f; i < Charlie.WindowWidth * 0.7f; i += stalactiteBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(i, 0)));
                }
            }

            else if (levelNumber == 18)
            {
                // Top floor of level 18, 6.4 heights up. It stops before the last two block widths
                // and leaves out the slot at 5 widths, which is filled with lava below. The open
                // space at the right end lets the player drop to the next floor.
                for (int i = 0; i < Charlie.WindowWidth - normalBlockTex.Width * 2; i += normalBlockTex.Width)
                {
                    if (i != normalBlockTex.Width * 5)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 6.4f)));
                    }
                }

                // Middle floor at 3.2 heights, starting at 2 widths, which leaves the left two
                // slots open. The slots at 6 and 7 widths are left for lava.
                for (int i = normalBlockTex.Width * 2; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    if (i != normalBlockTex.Width * 6 && i != normalBlockTex.Width * 7)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 3.2f)));
                    }
                }

                // The bottom row's top edge is half a block height below WindowHeight, so the
                // whole row lies below the visible window. The slots at 4, 5 and 6 widths are left
                // for lava.
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    if (i != normalBlockTex.Width * 4 && i != normalBlockTex.Width * 5 && i != normalBlockTex.Width * 6)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight + normalBlockTex.Height * 0.5f)));
                    }
                }

                // Fills exactly the slots the three rows skipped: 5 widths on the top floor, 6 and
                // 7 on the middle floor, and 4 to 6 on the bottom row. The row heights are
                // repeated literally here, so changing a floor's height means changing the
                // matching lava lines too.
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 6.4f)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(normalBlockTex.Width * 6, Charlie.WindowHeight - normalBlockTex.Height * 3.2f)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(normalBlockTex.Width * 7, Charlie.WindowHeight - normalBlockTex.Height * 3.2f)));

                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(normalBlockTex.Width * 4, Charlie.WindowHeight + normalBlockTex.Height * 0.5f)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(normalBlockTex.Width * 5, Charlie.WindowHeight + normalBlockTex.Height * 0.5f)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(normalBlockTex.Width * 6, Charlie.WindowHeight + normalBlockTex.Height * 0.5f)));

                // Two lava tiles just left of x = 0 at the top floor's height. They are outside
                // the window, one and two lava widths past the left edge.
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(-lavaBlock.Width, Charlie.WindowHeight - normalBlockTex.Height * 6.4f)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(-lavaBlock.Width * 2, Charlie.WindowHeight - normalBlockTex.Height * 6.4f)));

                // Stacks of lava outside both side edges. There are three tiles 1.25 lava widths
                // past the right edge and two tiles 1.75 widths past the left edge, rising from
                // the bottom of the window.
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(Charlie.WindowWidth + lavaBlock.Width * 1.25f, Charlie.WindowHeight - lavaBlock.Height)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(Charlie.WindowWidth + lavaBlock.Width * 1.25f, Charlie.WindowHeight - lavaBlock.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(Charlie.WindowWidth + lavaBlock.Width * 1.25f, Charlie.WindowHeight - lavaBlock.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(-lavaBlock.Width * 1.75f, Charlie.WindowHeight - lavaBlock.Height)));
                Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(-lavaBlock.Width * 1.75f, Charlie.WindowHeight - lavaBlock.Height * 2)));

            }

            else if (levelNumber == 19)
            {
                // Level 19 is a floor with a lava strip in the middle. The first three block
                // widths are normal blocks, the span from 3 to 9 widths is lava, and the rest up
                // to the window edge is normal.
                for (int i = 0; i < normalBlockTex.Width * 3; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                // The middle loop steps by lavaBlock.Width while its bounds are in normal block
                // widths, so the number of tiles depends on both textures. With equal widths it
                // runs six times. Each pass hangs a stalactite from the top and puts a lava tile
                // in the floor at the same x.
                for (int i = normalBlockTex.Width * 3; i < normalBlockTex.Width * 9; i += lavaBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(i, 0)));

                    Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    // Blocks.Count - 1 is the lava tile added on the line above. Setting Floaty
                    // here, before anything else is added, is what ties the flag to that tile. The
                    // stalactite added just before stays unflagged.
                    Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Floaty = true;
                }

                for (int i = normalBlockTex.Width * 9; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }
            }

            else if (levelNumber == 20)
            {
                // Two four-slot platforms, 4.75 block heights below the top of the window. The
                // left row covers 0, 1, 3 and 4 widths and the right row covers the mirror slots
                // from the right edge. Each row therefore has a one-block gap at 2 widths from its
                // own side.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, normalBlockTex.Height * 4.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, normalBlockTex.Height * 4.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3, normalBlockTex.Height * 4.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4, normalBlockTex.Height * 4.75f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, normalBlockTex.Height * 4.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 2, normalBlockTex.Height * 4.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 4, normalBlockTex.Height * 4.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 5, normalBlockTex.Height * 4.75f)));

                // The outer stalactites sit exactly over the gaps at 2 widths and at WindowWidth
                // minus 3 widths, and the middle one sits over the window centre.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 3, 0)));

                // A lava floor across the whole width, from x = 0 in lava-width steps. Each tile
                // is flagged Floaty right after it is added, through the last-index pattern.
                for (int i = 0; i < Charlie.WindowWidth; i += lavaBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, Charlie.WindowHeight - lavaBlock.Height)));
                    Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Floaty = true;
                }
            }

            else if (levelNumber == 21)
            {
                // A single moving block 2 block heights up. It starts an eighth of the window from
                // the left and ends an eighth short of twice the window width, so its path runs
                // well past the right edge. With 800, it goes from 100 to 1500.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight - normalBlockTex.Height * 2), 2, 
                    new Vector2(Charlie.WindowWidth * 2 - Charlie.WindowWidth / 8, Charlie.WindowHeight - normalBlockTex.Height * 2)));

                // Stalactites at half, one and one-and-a-half window widths, along the stretch the
                // moving block travels beyond the first screen.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth * 1.5f, 0)));

                // Three blocks left of x = 0. The first two sit on the floor line, and the third's
                // top is only one pixel above the bottom edge, so almost all of it is below the
                // window.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width * 2, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width * 4, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width * 7, Charlie.WindowHeight - 1)));

                // Indices 4, 5 and 6 count the one moving block and three stalactites added first
                // (0 to 3). They therefore name the three off-screen blocks, provided the list was
                // empty on entry. The first two are hidden, and the third is cast back to
                // NormalBlock, which it must be for the cast to succeed, so that it can be marked
                // Secret.
                Charlie.CurrentLevel.Blocks[4].Visible = false;
                Charlie.CurrentLevel.Blocks[5].Visible = false;
                NormalBlock temp = (NormalBlock)Charlie.CurrentLevel.Blocks[6];
                temp.Secret = true;
                

            }

            else if (levelNumber == 22)
            {
                // Level 22 starts with a two-block ledge two heights below the top at the left
                // edge. Three vertical movers follow. The ones at a quarter and three quarters of
                // the width start low (1.5 heights up) and end at the ledge's height. The middle
                // one runs the other way, from that height down, and is given 4 where the others
                // have 2.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 4, Charlie.WindowHeight - normalBlockTex.Height * 1.5f), 2, new Vector2(Charlie.WindowWidth / 4, normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth * 0.75f, Charlie.WindowHeight - normalBlockTex.Height * 1.5f), 2, new Vector2(Charlie.WindowWidth * 0.75f, normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2, normalBlockTex.Height * 2), 4, new Vector2(Charlie.WindowWidth / 2, Charlie.WindowHeight - normalBlockTex.Height * 1.5f)));

                // Fills the bottom with three rows of lava. j takes WindowHeight, then one and two
                // lava heights less, with both ends inclusive, so the lowest row lies below the
                // window. For each row, i runs from one lava width left of zero up to and
                // including WindowWidth. With 800 and 64 that is -64 to 768, 14 tiles, so 42 tiles
                // in all. None are flagged Floaty.
                for (int j = Charlie.WindowHeight; j >= Charlie.WindowHeight - (lavaBlock.Height * 2); j -= lavaBlock.Height)
                {
                    for (int i = -lavaBlock.Width; i <= Charlie.WindowWidth; i += lavaBlock.Width)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, j)));
                    }
                }
                
            }

            else if (levelNumber == 23)
            {
                // Level 23 puts a two-block ledge near the top left, with its top 1.25 heights
                // below y = 0.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, normalBlockTex.Height * 1.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, normalBlockTex.Height * 1.25f)));
                for (int i = -lavaBlock.Width; i <= Charlie.WindowWidth; i += lavaBlock.Width)
                {
                    // Two rows of lava at 2.5 and 3.5 lava heights below the top, with one tile
                    // left out at 4 lava widths. That leaves a one-tile hole through both rows.
                    // The test matches only because i starts at minus one lava width and steps by
                    // whole lava widths.
                    if (i != lavaBlock.Width * 4)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, lavaBlock.Height * 2.5f)));
                        Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, lavaBlock.Height * 3.5f)));
                    }
                }
                // A horizontal mover below the lava rows at 6 lava heights. It runs from one
                // moving-block width in from the left to two widths in from the right, and is
                // given 8.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(movingBlock.Width, lavaBlock.Height * 6), 8, new Vector2(Charlie.WindowWidth - movingBlock.Width * 2, lavaBlock.Height * 6)));
            }

            else if (levelNumber == 24)
            {
                // Every y in level 24 is measured from twice the window height. The whole layout
                // therefore lies between one and two window heights below the top of the window,
                // out of the first screen. The ground here is 2 block heights above that line.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));

                // The right ground strip covers 10 to 13 widths and the left strip covers minus
                // one to one width. The span between them, 2 to 10 widths, is filled with lava
                // further down.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 10, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 11, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 12, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 13, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));
                
                // An upper floor 8.5 heights above the same base line. It covers minus one to one
                // width on the left and a single block at 10 widths, and is also completed with
                // lava between 2 and 10 widths.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight * 2 - normalBlockTex.Height * 8.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, Charlie.WindowHeight * 2 - normalBlockTex.Height * 8.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 10, Charlie.WindowHeight * 2 - normalBlockTex.Height * 8.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width, Charlie.WindowHeight * 2 - normalBlockTex.Height * 8.5f)));

                // Two staggered rows of stalactites over the lava pit. Three hang 7.5 heights up
                // at 3, 5 and 7 widths, just below the upper floor. Three more hang 14 heights up
                // at 4, 6 and 8 widths, above it.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 3, Charlie.WindowHeight * 2 - normalBlockTex.Height * 7.5f)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 5, Charlie.WindowHeight * 2 - normalBlockTex.Height * 7.5f)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 7, Charlie.WindowHeight * 2 - normalBlockTex.Height * 7.5f)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 4, Charlie.WindowHeight * 2 - normalBlockTex.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 6, Charlie.WindowHeight * 2 - normalBlockTex.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 8, Charlie.WindowHeight * 2 - normalBlockTex.Height * 14)));

                // A vertical mover at 11.5 widths. It runs from 3 heights to 9.5 heights above the
                // base line, which links the right ground strip to the upper floor.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(normalBlockTex.Width * 11.5f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 3), 2, 
                    new Vector2(normalBlockTex.Width * 11.5f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 9.5f)));

                // Each pass adds one lava tile to the ground pit and one to the upper floor's pit,
                // both between 2 and 10 widths. Count - 2 and Count - 1 are exactly those two
                // tiles, which is why both flags are set only after the second Add.
                for (int i = normalBlockTex.Width * 2; i < normalBlockTex.Width * 10; i += lavaBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2)));
                    Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, Charlie.WindowHeight * 2 - normalBlockTex.Height * 8.5f)));

                    Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 2].Floaty = true;
                    Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Floaty = true;
                }

                // Two more blocks stacked one height above the left ground strip, at 0 and minus
                // one width, forming a step up.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight * 2 - normalBlockTex.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width, Charlie.WindowHeight * 2 - normalBlockTex.Height * 3)));
            }

            else if (levelNumber == 25)
            {
                // Two horizontal movers that both travel far past the window. The first runs at 6
                // moving-block heights from x = 0 to 1.25 window widths. The second runs at 1.5
                // heights from 1.875 to 3.125 window widths.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(0, Charlie.WindowHeight - movingBlock.Height * 6), 2, new Vector2(Charlie.WindowWidth * 1.25f, Charlie.WindowHeight - movingBlock.Height * 6)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth * 1.875f, Charlie.WindowHeight - movingBlock.Height * 1.5f), 2, new Vector2(Charlie.WindowWidth * 3.125f, Charlie.WindowHeight - movingBlock.Height * 1.5f)));

                // Index 1 is the second mover only because the list was empty on entry. The same
                // amount goes to UpdateRect's first argument and to ExtraStartPos.X: 70 percent of
                // that mover's horizontal travel. The travel is 3.125 - 1.875 = 1.25 window
                // widths, so with WindowWidth 800 it is 1000 and the offset is 700. UpdateRect
                // gets the value truncated to int.
                MovingBlock temp = (MovingBlock)Charlie.CurrentLevel.Blocks[1];
                temp.UpdateRect((int)(0.7 * ((Charlie.WindowWidth * 3.125f) - (Charlie.WindowWidth * 1.875f))), 0, 0, 0);
                temp.ExtraStartPos = new Vector2(0.7f * ((Charlie.WindowWidth * 3.125f) - (Charlie.WindowWidth * 1.875f)), 0);

                // Four stalactites along the top at 26, 29, 32 and 35 stalactite widths, measured
                // in stalactite sizes, over the stretch the movers cross.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(stalactiteBlock.Width * 26, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(stalactiteBlock.Width * 29, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(stalactiteBlock.Width * 32, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(stalactiteBlock.Width * 35, 0)));
            }

            else if (levelNumber == 26)
            {
                // A tall vertical mover, given 3.5. It starts at twice the window height and ends
                // one window height plus two block heights above the top of the window, so its
                // path covers about three screens.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(movingBlock.Width * 1.5f, Charlie.WindowHeight * 2), 3.5f, 
                    new Vector2(movingBlock.Width * 1.5f, -Charlie.WindowHeight - normalBlockTex.Height * 2)));
                // Two rows of lava starting two lava heights below twice the window height, well
                // under the mover's starting point. i runs inclusively from minus one lava width
                // to one lava width past the window, so the rows reach beyond both edges.
                for (int j = Charlie.WindowHeight * 2 + lavaBlock.Height * 2; j < Charlie.WindowHeight * 2 + lavaBlock.Height * 4; j += lavaBlock.Height)
                {
                    for (int i = -lavaBlock.Width; i <= Charlie.WindowWidth + lavaBlock.Width; i += lavaBlock.Width)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, j)));
                    }
                }

                // A wall of normal blocks at 3 moving-block widths. It runs from one moving-block
                // height below the mover's start up to two heights above its end. It starts from
                // movingBlock.Height but steps by spikeBlock.Height, so the blocks touch, overlap
                // or leave gaps depending on how those two sizes compare with the block texture.
                for (int j = Charlie.WindowHeight * 2 + movingBlock.Height; j >= -Charlie.WindowHeight - movingBlock.Height * 2; j -= spikeBlock.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(movingBlock.Width * 3, j)));
                }
                
                // These stalactites and blocks sit right of the wall, around heights measured from
                // minus one window height. There are blocks at 4.5, 10 and 15.5 block heights,
                // with stalactites just below them at 4.5 widths and at the right edge. The last
                // block sits at 8 widths level with the mover's start.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 4.5f, -Charlie.WindowHeight - normalBlockTex.Height / 2)));

                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth - stalactiteBlock.Width, -Charlie.WindowHeight + normalBlockTex.Height * 5)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width * 4.5f, -Charlie.WindowHeight + normalBlockTex.Height * 10.5f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4.5f, -Charlie.WindowHeight + normalBlockTex.Height * 4.5f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, -Charlie.WindowHeight + normalBlockTex.Height * 10)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4.5f, -Charlie.WindowHeight + normalBlockTex.Height * 15.5f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 8, Charlie.WindowHeight * 2)));
            }

            else if (levelNumber == 27)
            {
                // Four movers that form a loop. One runs along the bottom from 82.5 percent of the
                // width to a twelfth, and one runs along a height above the window from a twelfth
                // to 82.5 percent. One runs down the left edge and one runs up the right edge. The
                // vertical ends reuse the same upper height and the bottom line, so each vertical
                // path ends on the line a horizontal path runs along.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth * 0.825f, Charlie.WindowHeight - movingBlock.Height), 2, new Vector2(Charlie.WindowWidth / 12, Charlie.WindowHeight - movingBlock.Height )));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 12, -Charlie.WindowHeight * 0.36944443f), 2, new Vector2(Charlie.WindowWidth * 0.825f, -Charlie.WindowHeight * 0.36944443f)));

                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(0, -Charlie.WindowHeight * 0.36944443f), 2, new Vector2(0, Charlie.WindowHeight - movingBlock.Height)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth - movingBlock.Width, Charlie.WindowHeight - movingBlock.Height), 2, new Vector2(Charlie.WindowWidth - movingBlock.Width, -Charlie.WindowHeight * 0.36944443f)));
                
                // Stalactites above the window. Two hang at the side edges and one hangs centred,
                // using integer division for the half widths.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(0, -Charlie.WindowHeight * 0.625f)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth - stalactiteBlock.Width, -Charlie.WindowHeight * 0.625f)));

                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 2 - stalactiteBlock.Width / 2, -Charlie.WindowHeight * 0.9166666f)));
                // These two stalactites sit a fixed fraction of the window height above the bottom
                // movers' line, at a quarter and three quarters of the width, centred on their own
                // width.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 4 - stalactiteBlock.Width / 2,
                    Charlie.WindowHeight - movingBlock.Height - Charlie.WindowHeight * 0.5416667f)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth * 0.75f - stalactiteBlock.Width / 2,
                    Charlie.WindowHeight - movingBlock.Height - Charlie.WindowHeight * 0.5416667f)));

                // Two rows of lava starting one lava height below the window. Each tile is flagged
                // Floaty immediately after its Add, and the rows overhang both side edges by one
                // tile.
                for (int j = Charlie.WindowHeight + lavaBlock.Height; j < Charlie.WindowHeight + lavaBlock.Height * 3; j += lavaBlock.Height)
                {
                    for (int i = -lavaBlock.Width; i <= Charlie.WindowWidth + lavaBlock.Width; i += lavaBlock.Width)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, j)));
                        Charlie.CurrentLevel.Blocks[Charlie.CurrentLevel.Blocks.Count - 1].Floaty = true;
                    }
                }
            }

            else if (levelNumber == 28)
            {
                // A float loop across the middle of the window, 3 moving-block heights up. With
                // WindowWidth 800 and 64-wide blocks the start is 200 + 8 = 208 and the limit is
                // 600 - 32 = 568. i then runs 208, 272, ... 528, which gives six blocks.
                for (float i = Charlie.WindowWidth / 4 + normalBlockTex.Width / 8; i <= Charlie.WindowWidth * 0.75f - normalBlockTex.Width / 2; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - movingBlock.Height * 3)));
                }
                

                // Side blocks half a block width in from each edge. The lower pair is 3 heights up
                // and the upper pair is 8.5 heights up. Two more blocks at 8.5 heights go above
                // the middle row, one at its start and one 5 widths further along.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 8.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 8.5f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 4 + normalBlockTex.Width / 8, Charlie.WindowHeight - normalBlockTex.Height * 8.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 4 + normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 8.5f)));

                // Stalactites hang one block height below each 8.5-height block, at 7.5 heights.
                // Another set hangs at 13 heights near the top. The third one at that height sits
                // at WindowWidth / 4 without the eighth-width shift its neighbours use.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 7.5f)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 7.5f)));

                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 4 + normalBlockTex.Width / 8, Charlie.WindowHeight - normalBlockTex.Height * 7.5f)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 4 + normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 7.5f)));

                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 13)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 13)));

                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 4, Charlie.WindowHeight - normalBlockTex.Height * 13)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 4 + normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 13)));

                // A vertical mover centred on the window. It runs from just above the middle row
                // at 4 heights up to the 8.5-height line of the upper blocks.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2,Charlie.WindowHeight - normalBlockTex.Height * 4), 2, 
                    new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 8.5f)));

                // Two rows of lava: one just above the bottom edge and one directly below it,
                // outside the window. Both rows overhang the side edges by one tile.
                for (int j = Charlie.WindowHeight - lavaBlock.Height; j < Charlie.WindowHeight + lavaBlock.Height; j += lavaBlock.Height)
                {
                    for (int i = -lavaBlock.Width; i <= Charlie.WindowWidth + lavaBlock.Width; i += lavaBlock.Width)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new LavaBlock(new Vector2(i, j)));
                    }
                }
            }

            else if (levelNumber == 29)
            {
                // A row of spikes centred on half the window height. Their x values are multiples
                // of movingBlock.Width up to 54.5, so the level stretches many screens to the
                // right. The last spike has a second one 3.75 spike heights above it.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 6, Charlie.WindowHeight / 2 - spikeBlock.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 17, Charlie.WindowHeight / 2 - spikeBlock.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 28, Charlie.WindowHeight / 2 - spikeBlock.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 36, Charlie.WindowHeight / 2 - spikeBlock.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 44, Charlie.WindowHeight / 2 - spikeBlock.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 50, Charlie.WindowHeight / 2 - spikeBlock.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 54.5f, Charlie.WindowHeight / 2 - spikeBlock.Height / 2)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(movingBlock.Width * 54.5f, Charlie.WindowHeight / 2 - spikeBlock.Height * 3.75f)));

                // Four horizontal movers at half height that hand over between the spikes. They
                // cover 2 to 10, 23 back to 11, 24 to 40, and 53 back to 41 moving-block widths,
                // with values 2, 3, 4 and 3. The finish block sits at 56 widths.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(movingBlock.Width * 2, Charlie.WindowHeight / 2), 2, 
                    new Vector2(movingBlock.Width * 10, Charlie.WindowHeight / 2)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(movingBlock.Width * 23, Charlie.WindowHeight / 2), 3,
                    new Vector2(movingBlock.Width * 11, Charlie.WindowHeight / 2)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(movingBlock.Width * 24, Charlie.WindowHeight / 2), 4,
                    new Vector2(movingBlock.Width * 40, Charlie.WindowHeight / 2)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(movingBlock.Width * 53, Charlie.WindowHeight / 2), 3,
                    new Vector2(movingBlock.Width * 41, Charlie.WindowHeight / 2)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(movingBlock.Width * 56, Charlie.WindowHeight / 2)));
            }

            else if (levelNumber == 30)
            {
                // Level 30 is only one horizontal mover, 2 block heights up. Its left edge goes
                // from an eighth of the window to seven eighths, each shifted half the mover's
                // width so its centre follows those marks.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 8 - movingBlock.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 2), 2,
                    new Vector2(Charlie.WindowWidth * 0.875f - movingBlock.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 2)));
            }

            else if (levelNumber == 31)
            {
                // The test is <=, so when the window width is an exact multiple of the block
                // width, an extra block starts at x = WindowWidth, fully off screen. With 800 and
                // 50 that is 17 blocks, the last at 800. With 800 and 64 it stays 13.
                for (int i = 0; i <= Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                }
                // Four stalactites centred at 1/8, 3/8, 5/8 and 7/8 of the window width, hanging
                // from y = 0 over the raised floor two block heights up.
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth / 8 - stalactiteBlock.Width / 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth * 0.375f - stalactiteBlock.Width / 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth * 0.625f - stalactiteBlock.Width / 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new StalactiteBlock(new Vector2(Charlie.WindowWidth * 0.875f - stalactiteBlock.Width / 2, 0)));
            }

            else if (levelNumber == 32)
            {
                // Level 32 reproduces level 3's layout exactly: an interleaved floor and upper row
                // with the three-slot opening, plus the block at the right edge. The only addition
                // is the ghost after it.
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    if (i != normalBlockTex.Width * 10 && i != normalBlockTex.Width * 11 && i != normalBlockTex.Width * 12)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 3.75f)));
                    }
                    
                }

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2.75f)));

                // The ghost starts an eighth of the width in and a quarter of the height down, and
                // is drawn with ghostTex.
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight / 4), ghostTex));
            }

            else if (levelNumber == 33)
            {
                // Level 33's ground is one block height above twice the window height, in the
                // screen below the first. It overhangs the window by one block width on each side.
                for (int i = -normalBlockTex.Width; i < Charlie.WindowWidth + normalBlockTex.Width; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight * 2 - normalBlockTex.Height)));
                }

                // The first staircase climbs right to left. From the ground it rises 1.5 heights
                // per step while moving 2.5 widths left each time: 9, 6.5, 4, 1.5 and then 0
                // widths, topping out at 10.25 heights.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight * 2 - normalBlockTex.Height * 2.75f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 9, Charlie.WindowHeight * 2 - normalBlockTex.Height * 4.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 6.5f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 5.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4, Charlie.WindowHeight * 2 - normalBlockTex.Height * 7.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 1.5f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 8.75f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight * 2 - normalBlockTex.Height * 10.25f)));

                // The second staircase climbs left to right from 12 heights: 2.25, 4.75, 7.25 and
                // 9.75 widths, then the right edge at 18 heights, again 2.5 widths and 1.5 heights
                // per step.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight * 2 - normalBlockTex.Height * 18)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 9.75f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 16.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 7.25f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 15)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4.75f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 13.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 2.25f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 12)));

                // Ghosts at half width 5 and 18 heights above the base line, and at 80 percent
                // width 27 heights up, so one ghost meets each part of the climb.
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth / 2, Charlie.WindowHeight * 2 - normalBlockTex.Height * 5), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth / 2, Charlie.WindowHeight * 2 - normalBlockTex.Height * 18), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth * 0.8f, Charlie.WindowHeight * 2 - normalBlockTex.Height * 27), ghostTex));
            }

            else if (levelNumber == 34)
            {
                // The centre block's left edge is WindowWidth / 2 minus half a block width, so it
                // is centred, at 40 percent of the window height.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight * 0.4f)));

                // The left blocks go 2.75 and 5.5 widths left of the centre block and the right
                // ones sit at matching distances. The near left block spans -3.25 to -2.25 widths
                // from the window centre and the near right one spans 2.25 to 3.25. The far pair
                // spans -6 to -5 and 5 to 6. Each side has one block above and one below the
                // centre block's line.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 - normalBlockTex.Width / 2) - normalBlockTex.Width * 2.75f, Charlie.WindowHeight * 0.4f - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 - normalBlockTex.Width / 2) - normalBlockTex.Width * 5.5f, Charlie.WindowHeight * 0.4f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 - normalBlockTex.Width / 2) - normalBlockTex.Width * 2.75f, Charlie.WindowHeight * 0.4f + normalBlockTex.Height * 1.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 - normalBlockTex.Width / 2) - normalBlockTex.Width * 5.5f, Charlie.WindowHeight * 0.4f + normalBlockTex.Height * 2.5f)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2.25f, Charlie.WindowHeight * 0.4f - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 + normalBlockTex.Width) + normalBlockTex.Width * 4, Charlie.WindowHeight * 0.4f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2.25f, Charlie.WindowHeight * 0.4f + normalBlockTex.Height * 1.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 + normalBlockTex.Width) + normalBlockTex.Width * 4, Charlie.WindowHeight * 0.4f + normalBlockTex.Height * 2.5f)));

                // Two ghosts on each side, half a height and 2.5 heights below mid-height. Left
                // ones are at 3 widths left of centre and right ones at 2.25 widths right of
                // centre.
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 3, Charlie.WindowHeight / 2 + normalBlockTex.Height / 2), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 3, Charlie.WindowHeight / 2 + normalBlockTex.Height * 2.5f), ghostTex));
                
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2.25f, Charlie.WindowHeight / 2 + normalBlockTex.Height / 2), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2.25f, Charlie.WindowHeight / 2 + normalBlockTex.Height * 2.5f), ghostTex));
            }

            else if (levelNumber == 35)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                // A staircase from i = 2 to 5. Each step is one block width right and one height
                // up: 3 widths at 2 heights, 4 at 3, 5 at 4 and 6 at 5.
                for (int i = 2; i < 6; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * (i + 1), Charlie.WindowHeight - normalBlockTex.Height * i)));
                }

                // These three blocks take their vertical offset from normalBlockTex.Width, which
                // equals the step height only for a square texture. They go back down from 7
                // widths at 4 units to 10.5 widths at 2 units.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 7, Charlie.WindowHeight - normalBlockTex.Width * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 8, Charlie.WindowHeight - normalBlockTex.Width * 3)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 10.5f, Charlie.WindowHeight - normalBlockTex.Width * 2)));

                // The ghost is created, given slimerGhostTex and marked Slimer, and only then
                // added. Its start is the window's top left corner.
                Ghost temp = new Ghost(new Vector2(0, 0), slimerGhostTex);
                temp.Slimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp);
            }

            else if (levelNumber == 36)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 16, Charlie.WindowHeight - normalBlockTex.Height - movingBlock.Height), 2,
                    new Vector2(Charlie.WindowWidth / 16, movingBlock.Height * 1.25f)));

                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth * 0.875f, movingBlock.Height * 1.25f), 2,
                    new Vector2(Charlie.WindowWidth * 0.875f, Charlie.WindowHeight - normalBlockTex.Height - movingBlock.Height)));

                // Three blocks centred at a quarter, half and three quarters of the width, on the
                // same top line the movers reach.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 4 - normalBlockTex.Width / 2, movingBlock.Height * 1.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, movingBlock.Height * 1.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth * 0.75f - normalBlockTex.Width / 2, movingBlock.Height * 1.25f)));

                // Three Slimer ghosts: one centred at 30 percent height and two at 40 percent
                // height centred at 35 and 65 percent width. They are added only after all three
                // are configured.
                Ghost temp1 = new Ghost(new Vector2(Charlie.WindowWidth / 2 - slimerGhostTex.Width / 2, Charlie.WindowHeight * 0.3f), slimerGhostTex);
                temp1.Slimer = true;
                Ghost temp2 = new Ghost(new Vector2(Charlie.WindowWidth * 0.35f - slimerGhostTex.Width / 2, Charlie.WindowHeight * 0.4f), slimerGhostTex);
                temp2.Slimer = true;
                Ghost temp3 = new Ghost(new Vector2(Charlie.WindowWidth * 0.65f - slimerGhostTex.Width / 2, Charlie.WindowHeight * 0.4f), slimerGhostTex);
                temp3.Slimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp1);
                Charlie.CurrentLevel.Blocks.Add(temp2);
                Charlie.CurrentLevel.Blocks.Add(temp3);
            }

            else if (levelNumber == 37)
            {
                // The floor overhangs both edges by one block width.
                for (int i = -normalBlockTex.Width; i < Charlie.WindowWidth + normalBlockTex.Width; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                // Both movers start 10 moving-block heights up. The right one heads down to 2
                // heights and its offset of +5 heights points down, toward that end. The left one
                // heads up to 18 heights and its offset of -5 heights points up. Each block
                // therefore gets the same five-height shift along its own path, written both into
                // ExtraStartPos and into UpdateRect's second argument.
                MovingBlock temp = new MovingBlock(new Vector2(Charlie.WindowWidth * 0.625f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 10), 2,
                    new Vector2(Charlie.WindowWidth * 0.625f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 2));
                temp.ExtraStartPos = new Vector2(0, movingBlock.Height * 5);
                temp.UpdateRect(0, movingBlock.Height * 5, 0, 0);

                MovingBlock temp2 = new MovingBlock(new Vector2(Charlie.WindowWidth * 0.375f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 10), 2,
                    new Vector2(Charlie.WindowWidth * 0.375f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 18));
                temp2.ExtraStartPos = new Vector2(0, -(movingBlock.Height * 5));
                temp2.UpdateRect(0, -(movingBlock.Height * 5), 0, 0);

                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);

                // The two Slimer ghosts start 1.25 block heights below the bottom of the window,
                // at a quarter and three quarters of the width. The centring reads ghostTex.Width
                // while the ghost is drawn with slimerGhostTex.
                Ghost temp3 = new Ghost(new Vector2(Charlie.WindowWidth / 4 - ghostTex.Width / 2, Charlie.WindowHeight + normalBlockTex.Height * 1.25f), slimerGhostTex);
                Ghost temp4 = new Ghost(new Vector2(Charlie.WindowWidth * 0.75f - ghostTex.Width / 2, Charlie.WindowHeight + normalBlockTex.Height * 1.25f), slimerGhostTex);
                temp3.Slimer = true;
                temp4.Slimer = true;

                // The third Slimer starts far up and left, 4 block widths left of x = 0 and 1.5
                // window heights above the top.
                Ghost temp7 = new Ghost(new Vector2(-normalBlockTex.Width * 4, -Charlie.WindowHeight * 1.5f), slimerGhostTex);
                temp7.Slimer = true;

                Charlie.CurrentLevel.Blocks.Add(temp3);
                Charlie.CurrentLevel.Blocks.Add(temp4);
                Charlie.CurrentLevel.Blocks.Add(temp7);
            }

            else if (levelNumber == 38)
            {
                // Level 38 is a three-block ledge at each end, 2 heights up, with three
                // gravestones at the same height in between at 4, 6.5 and 9 widths, and then two
                // blocks at 11 and 12 widths.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 2, Charlie.WindowHeight - normalBlockTex.Height * 2)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(normalBlockTex.Width * 4, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(normalBlockTex.Width * 6.5f, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(normalBlockTex.Width * 9, Charlie.WindowHeight - normalBlockTex.Height * 2)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 11, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 12, Charlie.WindowHeight - normalBlockTex.Height * 2)));
            }

            else if (levelNumber == 39)
            {
                // Two blocks at the bottom right, then a rising line of gravestones going left.
                // The gravestones are at 3.75, 5.5 and 7.25 widths from the right edge and 2.5, 4
                // and 5.5 heights up.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 2, Charlie.WindowHeight - normalBlockTex.Height)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 3.75f, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 5.5f, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 7.25f, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));

                // A pair of gravestones near the top left at 6.25 heights, and a second pair lower
                // at 3 heights. The second of the low pair uses normalBlockTex.Height for its x.
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 6.25f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 6.25f)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(normalBlockTex.Height * 3, Charlie.WindowHeight - normalBlockTex.Height * 3)));

                // Counts down from 3 widths short of the right edge while x stays above minus one
                // width, so the spike row reaches past the left edge. With 800 and 64, i runs 608,
                // 544, ... 32, -32, which is 11 spikes.
                for (int i = Charlie.WindowWidth - normalBlockTex.Width * 3; i > -normalBlockTex.Width; i -= normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }
            }

            else if (levelNumber == 40)
            {
                // The start ledge is at 2.5 heights at 0 and minus one width. The rest of level 40
                // is gravestones at the same height.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));

                for (int i = 1; i < 7; i++)
                {
                    // For i from 1 to 6 this adds one gravestone on each side of the ledge. The
                    // right one goes at i × 2.25 widths and the left one at minus one width minus
                    // the same amount. For i = 1 these are 2.25 and -3.25 widths. For i = 6 they
                    // are 13.5 and -14.5, so the row runs well off both edges.
                    Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(-normalBlockTex.Width - (normalBlockTex.Width * (i * 2.25f)), Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                    Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(normalBlockTex.Width * (i * 2.25f), Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                }
            }

            else if (levelNumber == 41)
            {
                // Two blocks centred on the window at the bottom. The four gravestones that follow
                // sit in mirror pairs 2 and 5 heights up, 3.5 widths left and 2.5 widths right of
                // centre.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2, Charlie.WindowHeight - normalBlockTex.Height)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 3.5f, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2.5f, Charlie.WindowHeight - normalBlockTex.Height * 2)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 3.5f, Charlie.WindowHeight - normalBlockTex.Height * 5)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2.5f, Charlie.WindowHeight - normalBlockTex.Height * 5)));

                // Three gravestones are flagged SpawnRegular before they are added: one at each
                // side edge at 3.5 heights and one centred at 6.5 heights. graveNormal's width
                // keeps the right-hand and centred ones inside the window.
                Gravestone temp = new Gravestone(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 3.5f));
                temp.SpawnRegular = true;

                Gravestone temp2 = new Gravestone(new Vector2(Charlie.WindowWidth - graveNormal.Width, Charlie.WindowHeight - normalBlockTex.Height * 3.5f));
                temp2.SpawnRegular = true;

                Gravestone temp3 = new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 6.5f));
                temp3.SpawnRegular = true;

                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);
                Charlie.CurrentLevel.Blocks.Add(temp3);
            }

            else if (levelNumber == 42)
            {
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 2, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 3, Charlie.WindowHeight - normalBlockTex.Height)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 10, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 12, Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));

                // A long row at 4.5 units up, where the unit is normalBlockTex.Width. It starts at
                // 3.5 widths, truncated to int (a 63-wide block gives 220), and stops before the
                // three floor blocks' region at the right.
                for (int i = (int)(normalBlockTex.Width * 3.5f); i < Charlie.WindowWidth - normalBlockTex.Width * 3; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Width * 4.5f)));
                }

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 1.75f, Charlie.WindowHeight - normalBlockTex.Height * 5.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 4.5f, Charlie.WindowHeight - normalBlockTex.Height * 6.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 8, Charlie.WindowHeight - normalBlockTex.Height * 6.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 11.5f, Charlie.WindowHeight - normalBlockTex.Height * 6.5f)));
                
                // The two SpawnSlimer gravestones sit one block height above the bottom, under the
                // long row. They are positioned in graveNormal widths from the right edge, 5.5 and
                // 8.
                Gravestone temp = new Gravestone(new Vector2(Charlie.WindowWidth - graveNormal.Width * 5.5f, Charlie.WindowHeight - normalBlockTex.Height));
                temp.SpawnSlimer = true;
                Gravestone temp2 = new Gravestone(new Vector2(Charlie.WindowWidth - graveNormal.Width * 8, Charlie.WindowHeight - normalBlockTex.Height));
                temp2.SpawnSlimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);
            }

            else if (levelNumber == 43)
            {
                // Level 43 sits two window heights above the top of the window. All y values add
                // multiples of graveNormal.Height or block heights to -2 × WindowHeight, and the x
                // values are offsets from the window centre.
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 6)));

                // The SpawnRegular gravestone at 8 grave heights starts a row of four blocks to
                // its right, ending in a plain gravestone at 4.5 widths.
                Gravestone temp = new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 8));
                temp.SpawnRegular = true;
                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 1.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 2.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 3.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 8)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 9)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 10)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 11)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 12)));

                // Another floor at 14 grave heights, with SpawnSlimer gravestones at 4.5 grave
                // widths right of centre and at the centre slot. Blocks run between and beyond
                // them on the left to a gravestone column at 5.5 widths left.
                Gravestone temp2 = new Gravestone(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14));
                temp2.SpawnSlimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp2);

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 1.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 2.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + graveNormal.Width * 3.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 1.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));

                Gravestone temp3 = new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 14));
                temp3.SpawnSlimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp3);

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 2.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 3.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 5.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 14)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 5.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 15)));
                // The left gravestone column jumps from 15 to 18, 21 and 24 grave heights, which
                // leaves gaps between its entries.
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 5.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 18)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 5.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 21)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 5.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 24)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 4.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 24)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 3.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 24)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 2.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 24)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width * 1.5f, -Charlie.WindowHeight * 2 + graveNormal.Height * 24)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - graveNormal.Width / 2, -Charlie.WindowHeight * 2 + graveNormal.Height * 24)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, -Charlie.WindowHeight * 2 - normalBlockTex.Height * 3)));
                // The walls of the central shaft. One column of blocks 1.5 widths left of centre
                // runs from -2 to 8 heights, and one at half a width right of centre runs from -2
                // to 6. Both start above the base line.
                for (int i = -2; i < 9; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f, -Charlie.WindowHeight * 2 + normalBlockTex.Height * i)));
                }
                for (int i = -2; i < 7; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, -Charlie.WindowHeight * 2 + normalBlockTex.Height * i)));
                }
                // Closes the right-hand room: a horizontal run at 6 heights from 1.5 to 5.5 widths
                // right of centre, then a wall at 5.5 widths from 6 to 14 heights, and a short
                // inner wall at 3.5 widths from 9 to 12.
                for (int i = 1; i < 6; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2 + normalBlockTex.Width * i, -Charlie.WindowHeight * 2 + normalBlockTex.Height * 6)));
                }
                for (int i = 6; i < 15; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 + normalBlockTex.Width * 5.5f), -Charlie.WindowHeight * 2 + normalBlockTex.Height * i)));
                }
                for (int i = 9; i < 13; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 3.5f, -Charlie.WindowHeight * 2 + normalBlockTex.Height * i)));
                }
                // A float loop from -6.5 to 2.5 in whole steps: ten blocks at 12 heights, offset
                // from centre by those many block widths.
                for (float i = -6.5f; i < 3.5f; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * i, -Charlie.WindowHeight * 2 + normalBlockTex.Height * 12)));
                }
                // Builds the bottom-left passage from 13 to 24 heights. The outer wall at 6.5
                // widths left of centre gets all twelve blocks. The inner wall at 4.5 widths skips
                // 13, 23 and 24, which leaves nine blocks and an opening at each end.
                for (int i = 13; i < 25; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 - normalBlockTex.Width * 6.5f), -Charlie.WindowHeight * 2 + normalBlockTex.Height * i)));
                    if (i != 13 && i != 23 && i != 24)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2((Charlie.WindowWidth / 2 - normalBlockTex.Width * 4.5f), -Charlie.WindowHeight * 2 + normalBlockTex.Height * i)));
                    }
                }
            }

            else if (levelNumber == 44)
            {
                // The floor loop starts at minus normalBlockTex.Height but steps by Width. It
                // therefore begins one block width left of the edge, and lines up with whole
                // widths, only for a square texture.
                for (int i = -normalBlockTex.Height; i < Charlie.WindowWidth + normalBlockTex.Width; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                // Three movers set up like level 37's, with offsets pointing toward each block's
                // own end. The first goes down toward 2 heights with +5. The second goes up toward
                // 18 with -5. The third starts higher, at 26, goes down toward 18, and gets +5.
                // Each offset is written into ExtraStartPos and into UpdateRect's second argument.
                MovingBlock temp = new MovingBlock(new Vector2(Charlie.WindowWidth * 0.375f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 10), 2,
                    new Vector2(Charlie.WindowWidth * 0.375f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 2));
                temp.ExtraStartPos = new Vector2(0, movingBlock.Height * 5);
                temp.UpdateRect(0, movingBlock.Height * 5, 0, 0);

                MovingBlock temp2 = new MovingBlock(new Vector2(Charlie.WindowWidth * 0.625f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 10), 2,
                    new Vector2(Charlie.WindowWidth * 0.625f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 18));
                temp2.ExtraStartPos = new Vector2(0, -(movingBlock.Height * 5));
                temp2.UpdateRect(0, -(movingBlock.Height * 5), 0, 0);


                MovingBlock temp3 = new MovingBlock(new Vector2(Charlie.WindowWidth * 0.375f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 26), 2,
                    new Vector2(Charlie.WindowWidth * 0.375f - movingBlock.Width / 2, Charlie.WindowHeight - movingBlock.Height * 18));
                temp3.ExtraStartPos = new Vector2(0, (movingBlock.Height * 5));
                temp3.UpdateRect(0, (movingBlock.Height * 5), 0, 0);

                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);
                Charlie.CurrentLevel.Blocks.Add(temp3);

                // Three blocks centred at a quarter, half and three quarters of the width, 27
                // moving-block heights up, just above the third mover's start.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 4 - normalBlockTex.Width / 2, Charlie.WindowHeight - movingBlock.Height * 27)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - movingBlock.Height * 27)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth * 0.75f - normalBlockTex.Width / 2, Charlie.WindowHeight - movingBlock.Height * 27)));

                // Two regular ghosts high above, at 46 moving-block heights. The second starts at
                // 1.6 window widths, right of the window.
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth * 0.25f - ghostTex.Width / 2, Charlie.WindowHeight - movingBlock.Height * 46), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(Charlie.WindowWidth * 1.6f - ghostTex.Width / 2, Charlie.WindowHeight - movingBlock.Height * 46), ghostTex));

                // Two Slimers at three quarters of the width, 9 and 4 block heights up, then two
                // regular ghosts starting left of the window at 22 and 17 heights.
                Ghost temp4 = new Ghost(new Vector2(Charlie.WindowWidth * 0.75f, Charlie.WindowHeight - normalBlockTex.Height * 9), slimerGhostTex);
                Ghost temp5 = new Ghost(new Vector2(Charlie.WindowWidth * 0.75f, Charlie.WindowHeight - normalBlockTex.Height * 4), slimerGhostTex);
                temp4.Slimer = true;
                temp5.Slimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp4);
                Charlie.CurrentLevel.Blocks.Add(temp5);
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(-(Charlie.WindowWidth * 0.1f), Charlie.WindowHeight - normalBlockTex.Height * 22), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(-(Charlie.WindowWidth * 0.1f), Charlie.WindowHeight - normalBlockTex.Height * 17), ghostTex));
            }

            else if (levelNumber == 47)
            {
                // Level 47's floor is four window widths long, 2 heights up. With 800 and 64, that
                // is 50 blocks, from 0 to 3136.
                for (int i = 0; i < Charlie.WindowWidth * 4; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                }

                // Ghosts spread along the long floor at 7 to 53 block widths. Their heights are
                // fractions of the window height, some below the window (above 1.0) and some above
                // it (negative). Slimer ghosts are configured and then added in groups.
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(normalBlockTex.Width * 7, Charlie.WindowHeight * 0.9f), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(normalBlockTex.Width * 14, Charlie.WindowHeight * 1.1f), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(normalBlockTex.Width * 14, -Charlie.WindowHeight * 0.3f), ghostTex));
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(normalBlockTex.Width * 21, Charlie.WindowHeight * 1.3f), ghostTex));
                Ghost temp = new Ghost(new Vector2(normalBlockTex.Width * 21, -Charlie.WindowHeight * 0.5f), slimerGhostTex);
                temp.Slimer = true;
                Ghost temp2 = new Ghost(new Vector2(normalBlockTex.Width * 28, -Charlie.WindowHeight * 0.4f), slimerGhostTex);
                temp2.Slimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);
                Charlie.CurrentLevel.Blocks.Add(new Ghost(new Vector2(normalBlockTex.Width * 40, Charlie.WindowHeight * 1.85f), ghostTex));
                Ghost temp3 = new Ghost(new Vector2(normalBlockTex.Width * 45, -Charlie.WindowHeight * 1.2f), slimerGhostTex);
                temp3.Slimer = true;
                Ghost temp4 = new Ghost(new Vector2(normalBlockTex.Width * 49, -Charlie.WindowHeight * 1.2f), slimerGhostTex);
                temp4.Slimer = true;
                Ghost temp5 = new Ghost(new Vector2(normalBlockTex.Width * 53, Charlie.WindowHeight * 2.4f), slimerGhostTex);
                temp5.Slimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp3);
                Charlie.CurrentLevel.Blocks.Add(temp4);
                Charlie.CurrentLevel.Blocks.Add(temp5);
            }

            else if (levelNumber == 46)
            {
                // Two start blocks around x = 0. Every gravestone is placed in graveNormal sizes.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height)));

                // Each left gravestone mirrors a right one around x = 0. Left x is minus the right
                // x minus one grave width: 4 pairs with -5, 12 with -13, 18.5 with -19.5, 16 with
                // -17 and 8 with -9. With a one-grave-wide stone, each pair spans the same
                // distance on both sides.
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(-graveNormal.Width * 5, Charlie.WindowHeight - graveNormal.Height)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(-graveNormal.Width * 13, Charlie.WindowHeight - graveNormal.Height)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(-graveNormal.Width * 19.5f, Charlie.WindowHeight - graveNormal.Height * 2.75f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(-graveNormal.Width * 17, Charlie.WindowHeight - graveNormal.Height * 4.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(-graveNormal.Width * 9, Charlie.WindowHeight - graveNormal.Height * 4.5f)));

                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(graveNormal.Width * 4, Charlie.WindowHeight - graveNormal.Height)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(graveNormal.Width * 12, Charlie.WindowHeight - graveNormal.Height)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(graveNormal.Width * 18.5f, Charlie.WindowHeight - graveNormal.Height * 2.75f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(graveNormal.Width * 16, Charlie.WindowHeight - graveNormal.Height * 4.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(graveNormal.Width * 8, Charlie.WindowHeight - graveNormal.Height * 4.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(graveNormal.Width * 4, Charlie.WindowHeight - graveNormal.Height * 4.5f)));
                Charlie.CurrentLevel.Blocks.Add(new Gravestone(new Vector2(-graveNormal.Width * 5, Charlie.WindowHeight - graveNormal.Height * 4.5f)));

                // The spawning gravestones are mirror pairs with matching flags. Those at -9 and 8
                // on the bottom are regular, those at -17 and 16 spawn Slimers, and those at -13
                // and 12 at 4.5 heights are regular. The plain gravestones above fill the other
                // slots of the same grid.
                Gravestone temp = new Gravestone(new Vector2(-graveNormal.Width * 9, Charlie.WindowHeight - graveNormal.Height ));
                temp.SpawnRegular = true;
                Gravestone temp2 = new Gravestone(new Vector2(-graveNormal.Width * 17, Charlie.WindowHeight - graveNormal.Height));
                temp2.SpawnSlimer = true;
                Gravestone temp3 = new Gravestone(new Vector2(-graveNormal.Width * 13, Charlie.WindowHeight - graveNormal.Height * 4.5f));
                temp3.SpawnRegular = true;
                Gravestone temp4 = new Gravestone(new Vector2(graveNormal.Width * 8, Charlie.WindowHeight - graveNormal.Height));
                temp4.SpawnRegular = true;
                Gravestone temp5 = new Gravestone(new Vector2(graveNormal.Width * 16, Charlie.WindowHeight - graveNormal.Height));
                temp5.SpawnSlimer = true;
                Gravestone temp6 = new Gravestone(new Vector2(graveNormal.Width * 12, Charlie.WindowHeight - graveNormal.Height * 4.5f));
                temp6.SpawnRegular = true;
                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);
                Charlie.CurrentLevel.Blocks.Add(temp3);
                Charlie.CurrentLevel.Blocks.Add(temp4);
                Charlie.CurrentLevel.Blocks.Add(temp5);
                Charlie.CurrentLevel.Blocks.Add(temp6);
            }

            else if (levelNumber == 45)
            {
                // Setting i to 9 when it reaches 5 skips 5 through 8. The loop yields 1, 2, 3, 4,
                // 9, 10, 11, 12 and 13, which is nine blocks counted in from the right edge. That
                // leaves the four slots where the spawning gravestones go.
                for (int i = 1; i < 14; i++)
                {
                    if (i == 5) { i = 9; }
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                // Four SpawnRegular gravestones fill exactly the skipped slots at 5, 6, 7 and 8
                // widths from the right, on the bottom line.
                Gravestone temp = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height));
                temp.SpawnRegular = true;
                Gravestone temp2 = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 6, Charlie.WindowHeight - normalBlockTex.Height));
                temp2.SpawnRegular = true;
                Gravestone temp3 = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 7, Charlie.WindowHeight - normalBlockTex.Height));
                temp3.SpawnRegular = true;
                Gravestone temp4 = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 8, Charlie.WindowHeight - normalBlockTex.Height));
                temp4.SpawnRegular = true;
                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);
                Charlie.CurrentLevel.Blocks.Add(temp3);
                Charlie.CurrentLevel.Blocks.Add(temp4);
                // A single block at the left edge 2.5 heights up, before the second row.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));

                // The same skip trick on a shorter loop, with i from 1 to 10 and 5 jumping to 9.
                // It gives six blocks at 1, 2, 3, 4, 9 and 10 widths from the right, 3.5 heights
                // up.
                for (int i = 1; i < 11; i++)
                {
                    if (i == 5) { i = 9; }
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * i, Charlie.WindowHeight - normalBlockTex.Height * 3.5f)));
                }

                // The same four variables are reused for four new gravestones in the skipped slots
                // of the upper row, now flagged SpawnSlimer. Each new object is added to the list
                // after it is configured.
                temp = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 3.5f));
                temp.SpawnSlimer = true;
                temp2 = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 6, Charlie.WindowHeight - normalBlockTex.Height * 3.5f));
                temp2.SpawnSlimer = true;
                temp3 = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 7, Charlie.WindowHeight - normalBlockTex.Height * 3.5f));
                temp3.SpawnSlimer = true;
                temp4 = new Gravestone(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 8, Charlie.WindowHeight - normalBlockTex.Height * 3.5f));
                temp4.SpawnSlimer = true;
                Charlie.CurrentLevel.Blocks.Add(temp);
                Charlie.CurrentLevel.Blocks.Add(temp2);
                Charlie.CurrentLevel.Blocks.Add(temp3);
                Charlie.CurrentLevel.Blocks.Add(temp4);

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 5)));

                // A float loop from 3.5 to 12.5: ten blocks at 6 heights, counted in half-width
                // offsets from the right edge, over the upper row. The block added just before
                // sits alone at the right edge at 5 heights.
                for (float i = 3.5f; i < 13.5f; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * i, Charlie.WindowHeight - normalBlockTex.Height * 6)));
                }
            }

            else if (levelNumber == 48)
            {
                // Level 48 is a floor of conveyors overhanging both edges by one conveyor width,
                // each given -0.7.
                for (int i = -conveyorBlock.Width; i < Charlie.WindowWidth + conveyorBlock.Width; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight - conveyorBlock.Height), -0.7f));
                }
            }

            else if (levelNumber == 49)
            {
                // The two start blocks are offset by half a block width, so one hangs half off the
                // left edge.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height)));
                // Lower conveyors in two groups. The left group runs from 1.5 conveyor widths
                // (truncated to int) up to one width short of the centre, with -3.6. The right
                // group runs from 7 conveyor widths to the right edge, with 3.6.
                for (int i = (int)(conveyorBlock.Width * 1.5f); i < Charlie.WindowWidth / 2 - conveyorBlock.Width; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight - conveyorBlock.Height), -3.6f));
                }
                for (int i = conveyorBlock.Width * 7; i < Charlie.WindowWidth; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight - conveyorBlock.Height), 3.6f));
                }
                // A vertical mover centred on the window, given 1. It runs between the upper
                // conveyor line at 2.5 spike heights from the top and a line two conveyor heights
                // above the bottom.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, spikeBlock.Height * 2.5f), 1f,
                    new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight - conveyorBlock.Height * 2)));
                // The upper conveyors at 2.5 spike heights. The left group runs from -1.5 conveyor
                // widths to two widths short of the centre, with -3.6. The right group counts down
                // from 1.5 widths past the right edge while it is more than one width right of
                // centre, with 3.6.
                for (int i = (int)(-conveyorBlock.Width * 1.5f); i < Charlie.WindowWidth / 2 - conveyorBlock.Width * 2; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, spikeBlock.Height * 2.5f), -3.6f));
                }
                for (int i = (int)(Charlie.WindowWidth + conveyorBlock.Width * 1.5f); i > Charlie.WindowWidth / 2 + conveyorBlock.Width; i -= conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, spikeBlock.Height * 2.5f), 3.6f));
                }

                // Spikes at a quarter and three quarters of the width. Two hang mostly above the
                // top edge, 0.35 of a spike height up, and two sit 4 spike heights above the
                // bottom.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 4 - spikeBlock.Width / 2, -spikeBlock.Height * 0.35f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth * 0.75f - spikeBlock.Width / 2, -spikeBlock.Height * 0.35f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 4 - spikeBlock.Width / 2, Charlie.WindowHeight - spikeBlock.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth * 0.75f - spikeBlock.Width / 2, Charlie.WindowHeight - spikeBlock.Height * 4)));
            }

            else if (levelNumber == 50)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                // Four spikes 1.675 spike heights up around spaces at a quarter and three quarters
                // of the width. The left spike of each pair starts 1.25 spike widths left of the
                // point c − lazerCannonTex.Width / 2. The right one starts a quarter spike width
                // past c + lazerCannonTex.Width / 2. The space between each pair is therefore set
                // by lazerCannonTex's width.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 4 - lazerCannonTex.Width / 2 - spikeBlock.Width * 1.25f, Charlie.WindowHeight - spikeBlock.Height * 1.675f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 4 + lazerCannonTex.Width / 2 + spikeBlock.Width / 4, Charlie.WindowHeight - spikeBlock.Height * 1.675f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth * 0.75f - lazerCannonTex.Width / 2 - spikeBlock.Width * 1.25f, Charlie.WindowHeight - spikeBlock.Height * 1.675f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth * 0.75f + lazerCannonTex.Width / 2 + spikeBlock.Width / 4, Charlie.WindowHeight - spikeBlock.Height * 1.675f)));
            }

            else if (levelNumber == 51)
            {
                for (int i = 0; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                }

                // A raised shelf whose height comes from lazerCannonTex.Height and two block
                // heights. Its three groups are: minus one to one width, 4.5 to 6.5 widths, and 10
                // to 12 widths plus the right edge.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 4.5f, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 5.5f, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 6.5f, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 10, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 11, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 12, Charlie.WindowHeight - lazerCannonTex.Height * 1.021f - normalBlockTex.Height * 2)));
            }

            else if (levelNumber == 52)
            {
                // Three blocks at the bottom left, then a staircase for i from 2 to 7. Each step
                // is one width right and one height up: 3 widths at 2 heights through 8 widths at
                // 7 heights.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 2, Charlie.WindowHeight - normalBlockTex.Height)));
                for (int i = 2; i < 8; i++)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * (i + 1), Charlie.WindowHeight - normalBlockTex.Height * i)));
                }
                // The top step is extended by one block at 9 widths and 7 heights. There is then a
                // drop to two floor blocks at 11 and 12 widths.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 9, Charlie.WindowHeight - normalBlockTex.Height * 7)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 11, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 12, Charlie.WindowHeight - normalBlockTex.Height)));
            }

            else if (levelNumber == 53)
            {
                // A floor 3 heights up that starts at -1.25 block widths, truncated to int, and
                // runs two widths past the right edge.
                for (int i = (int)(-normalBlockTex.Width * 1.25f); i < Charlie.WindowWidth + normalBlockTex.Width * 2; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 3)));
                }
                // A five-block pillar centred on the window, stacked from 4 to 8 heights on top of
                // that floor.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 5)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 6)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 7)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 8)));
                // Teleporters go into a separate list, so they do not shift Blocks indices. This
                // one's entrance is at the right edge, standing on the floor line. Its exit is at
                // the left edge at the same height, on the other side of the pillar. Each
                // teleporter takes an entrance, an exit and a color.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth - teleporterTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 3 - teleporterTex.Height), 
                    new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 3 - teleporterTex.Height), Color.Red));
            }

            else if (levelNumber == 54)
            {
                // Counts down from 1.5 widths left of centre while x stays positive, adding three
                // shelves per step: at the bottom, at one third and at 0.66 of the height, each
                // half a block above its line. With 800 and 64, i runs 304, 240, 176, 112, 48,
                // which is five blocks per shelf.
                for (int i = (int)(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f); i > 0; i -= normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height / 2)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, (Charlie.WindowHeight / 3) - normalBlockTex.Height / 2)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, (Charlie.WindowHeight * 0.66f) - normalBlockTex.Height / 2)));
                }
                // The right half starts half a width right of centre and stops one width short of
                // the edge. With 800 and 64, i runs 432, 496, 560, 624, 688. The last block ends
                // at 752, where the right wall starts.
                for (int i = Charlie.WindowWidth / 2 + normalBlockTex.Width / 2; i < Charlie.WindowWidth - normalBlockTex.Width; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height / 2)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, (Charlie.WindowHeight / 3) - normalBlockTex.Height / 2)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, (Charlie.WindowHeight * 0.66f) - normalBlockTex.Height / 2)));
                }
                // Three vertical walls from the top down in block heights: a quarter width past
                // the left edge, centred on the window, and three quarters of a width in from the
                // right edge. With 64-wide blocks the left wall spans -16 to 48, which meets the
                // first shelf block at 48.
                for (int i = 0; i < Charlie.WindowHeight; i += normalBlockTex.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width / 4, i)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, i)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 0.75f, i)));

                }

                // Five teleporters link the six rooms formed by two walls and three shelves. Each
                // entrance and exit is placed 1.5 heights above a shelf line on one side of the
                // centre wall, and each pair has its own color.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(normalBlockTex.Width * 0.75f, Charlie.WindowHeight / 3 - normalBlockTex.Height * 1.5f),
                    new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, Charlie.WindowHeight * 0.66f - normalBlockTex.Height * 1.5f), Color.Navy));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 4.5f, Charlie.WindowHeight * 0.66f - normalBlockTex.Height * 1.5f),
                    new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, Charlie.WindowHeight / 3 - normalBlockTex.Height * 1.5f), Color.Orange));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 4.5f, Charlie.WindowHeight / 3 - normalBlockTex.Height * 1.5f),
                    new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 1.5f), Color.Plum));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(normalBlockTex.Width * 0.75f, Charlie.WindowHeight - normalBlockTex.Height * 1.5f),
                    new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 1.5f), Color.Yellow));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 4.5f, Charlie.WindowHeight - normalBlockTex.Height * 1.5f),
                    new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f, Charlie.WindowHeight * 0.66f - normalBlockTex.Height * 1.5f), Color.Brown));
            }

            else if (levelNumber == 55)
            {
                // Like level 54, with two shelves: the bottom and half the window height, each one
                // block above its line. The same three walls follow.
                for (int i = (int)(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f); i > 0; i -= normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight / 2 - normalBlockTex.Height)));
                }
                for (int i = Charlie.WindowWidth / 2 + normalBlockTex.Width / 2; i < Charlie.WindowWidth - normalBlockTex.Width; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(i, Charlie.WindowHeight / 2 - normalBlockTex.Height)));
                }
                for (int i = 0; i < Charlie.WindowHeight; i += normalBlockTex.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width / 4, i)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width / 2, i)));
                    Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 0.75f, i)));

                }

                // One teleporter crosses the centre wall on the upper shelf and one crosses it on
                // the bottom shelf. The third has its entrance at the top right corner area (y =
                // 0) and its exit at the bottom left room.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f, Charlie.WindowHeight / 2 - normalBlockTex.Height * 2), 
                    new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, Charlie.WindowHeight / 2 - normalBlockTex.Height * 2), Color.HotPink));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 1.75f, 0), 
                    new Vector2(normalBlockTex.Width * 0.75f, Charlie.WindowHeight - normalBlockTex.Height * 2), Color.SandyBrown));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f, Charlie.WindowHeight - normalBlockTex.Height * 2), 
                    new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 2), Color.SpringGreen));
            }

            else if (levelNumber == 56)
            {
                // Level 56 holds only teleporters, four columns centred at 1/8, 3/8, 5/8 and 7/8
                // of the width. In each column the entrance is centred a quarter of the way down
                // and the exit three quarters of the way down. No block is added.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 8 - teleporterTex.Width / 2, Charlie.WindowHeight / 4 - teleporterTex.Height / 2), 
                    new Vector2(Charlie.WindowWidth / 8 - teleporterTex.Width / 2, Charlie.WindowHeight * 0.75f - teleporterTex.Height / 2), Color.Aqua));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth * 0.375f - teleporterTex.Width / 2, Charlie.WindowHeight / 4 - teleporterTex.Height / 2),
                    new Vector2(Charlie.WindowWidth * 0.375f - teleporterTex.Width / 2, Charlie.WindowHeight * 0.75f - teleporterTex.Height / 2), Color.Gold));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth * 0.625f - teleporterTex.Width / 2, Charlie.WindowHeight / 4 - teleporterTex.Height / 2),
                    new Vector2(Charlie.WindowWidth * 0.625f - teleporterTex.Width / 2, Charlie.WindowHeight * 0.75f - teleporterTex.Height / 2), Color.Purple));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth * 0.875f - teleporterTex.Width / 2, Charlie.WindowHeight / 4 - teleporterTex.Height / 2),
                    new Vector2(Charlie.WindowWidth * 0.875f - teleporterTex.Width / 2, Charlie.WindowHeight * 0.75f - teleporterTex.Height / 2), Color.Lime));
            }

            else if (levelNumber == 57)
            {
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height)));

                // After the single block at x = 0, the bottom is conveyors from one block width to
                // the right edge, with -3.6. The start uses the block's width but the step uses
                // conveyor widths.
                for (int i = normalBlockTex.Width; i < Charlie.WindowWidth; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight - conveyorBlock.Height), -3.6f));
                }

                // A middle conveyor line at half height with 3.6. It runs from x = 0 and stops two
                // conveyor widths before the right edge, which leaves room for the lift.
                for (int i = 0; i < Charlie.WindowWidth - conveyorBlock.Width * 2; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight / 2 - conveyorBlock.Height), 3.6f));

                }

                // A vertical mover 1.25 widths in from the right edge. It runs from 2 heights
                // above the bottom up to just above the middle conveyor line.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth - movingBlock.Width * 1.25f, Charlie.WindowHeight - normalBlockTex.Height * 2), 2,
                    new Vector2(Charlie.WindowWidth - movingBlock.Width * 1.25f, Charlie.WindowHeight / 2 - movingBlock.Height)));
            }

            else if (levelNumber == 58)
            {
                // The first block's x uses normalBlockTex.Height times 4. The second, at 8 widths,
                // sits only a quarter of its height above the bottom edge.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Height * 4, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 8, Charlie.WindowHeight - normalBlockTex.Height / 4)));

                // Bottom conveyors from 5 to 7 widths with -0.5, and from 9 widths to the edge
                // with -3.6. The slot at 8 widths is the low block.
                for (int i = normalBlockTex.Width * 5; i < normalBlockTex.Width * 8; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height), -0.5f));
                }
                for (int i = normalBlockTex.Width * 9; i < Charlie.WindowWidth; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height), -3.6f));
                }

                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth - movingBlock.Width * 1.5f, Charlie.WindowHeight - movingBlock.Height * 2), 2,
                    new Vector2(Charlie.WindowWidth - movingBlock.Width * 1.5f, normalBlockTex.Height * 2)));

                // A conveyor row 5 heights up from 4 to 9 widths with 3.6, leaving out 5 and 7
                // widths. The blocks just below at 4.25 heights sit under exactly those two slots.
                for (int i = normalBlockTex.Width * 4; i < normalBlockTex.Width * 10; i += normalBlockTex.Width)
                {
                    if (i != normalBlockTex.Width * 5 && i != normalBlockTex.Width * 7)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight - normalBlockTex.Height * 5), 3.6f));
                    }
                }

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 2)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 6)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 5, Charlie.WindowHeight - normalBlockTex.Height * 4.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 7, Charlie.WindowHeight - normalBlockTex.Height * 4.25f)));
                


                // A row of spikes from x = 0 to just before 4 block widths, one spike width per
                // step, along the bottom.
                for (int i = 0; i < normalBlockTex.Width * 4; i += spikeBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(i, Charlie.WindowHeight - spikeBlock.Height)));
                }

                // A column of spikes at 3 widths from 2 heights above the bottom upward while the
                // top stays below 2 spike heights. The blocks at the left edge at 2, 4 and 6
                // heights are the way up beside it.
                for (int i = Charlie.WindowHeight - normalBlockTex.Height * 2; i > spikeBlock.Height * 2; i -= spikeBlock.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(normalBlockTex.Width * 3, i)));
                }
            }

            else if (levelNumber == 59)
            {
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, Charlie.WindowHeight - normalBlockTex.Height)));

                // A long course reaching 47 block widths. The blocks are at 2.5 heights from 3.5
                // to 15.5 widths, then rise by 0.75 heights every 3 widths up to 24.5 widths at
                // 4.75.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 3.5f, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 7, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 11, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 15.5f, Charlie.WindowHeight - normalBlockTex.Height * 2.5f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 18.5f, Charlie.WindowHeight - normalBlockTex.Height * 3.25f)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 21.5f, Charlie.WindowHeight - normalBlockTex.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 24.5f, Charlie.WindowHeight - normalBlockTex.Height * 4.75f)));

                // Four single conveyors with -6, three at 5.5 heights 4 widths apart and one lower
                // at 4 heights, before the end block at 46 widths.
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(normalBlockTex.Width * 27.5f, Charlie.WindowHeight - normalBlockTex.Height * 5.5f), -6));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(normalBlockTex.Width * 31.5f, Charlie.WindowHeight - normalBlockTex.Height * 5.5f), -6));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(normalBlockTex.Width * 35.5f, Charlie.WindowHeight - normalBlockTex.Height * 5.5f), -6));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(normalBlockTex.Width * 40, Charlie.WindowHeight - normalBlockTex.Height * 4), -6));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width * 46, Charlie.WindowHeight - normalBlockTex.Height / 2)));

                // Spikes cover the bottom from 2 to 46 block widths in spike-width steps. One more
                // spike goes at 47 widths, past the end block.
                for (int i = normalBlockTex.Width * 2; i < normalBlockTex.Width * 46; i += spikeBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(i, Charlie.WindowHeight - spikeBlock.Height)));
                }
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(normalBlockTex.Width * 47, Charlie.WindowHeight - spikeBlock.Height)));
            }

            else if (levelNumber == 60)
            {
                // Level 60 is a descent measured from the top. It starts with a two-block ledge
                // centred at y = 0 and continues down to a spike floor 30 block heights below the
                // top.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width, 0)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2, 0)));

                // Five conveyors at 3.25 heights near and past the right edge, from WindowWidth
                // minus 3 widths to WindowWidth plus one width. They are added out of order, and
                // all are given 3.6.
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 2, normalBlockTex.Height * 3.25f), 3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, normalBlockTex.Height * 3.25f), 3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth, normalBlockTex.Height * 3.25f), 3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth + normalBlockTex.Width, normalBlockTex.Height * 3.25f), 3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 3, normalBlockTex.Height * 3.25f), 3.6f));

                // Five conveyors at 7.25 heights across the left edge, from minus 2 to 2 widths,
                // with -3.6.
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(-normalBlockTex.Width * 2, normalBlockTex.Height * 7.25f), -3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(-normalBlockTex.Width, normalBlockTex.Height * 7.25f), -3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(0, normalBlockTex.Height * 7.25f), -3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(normalBlockTex.Width, normalBlockTex.Height * 7.25f), -3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(normalBlockTex.Width * 2, normalBlockTex.Height * 7.25f), -3.6f));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth * 0.4f - normalBlockTex.Width / 2, normalBlockTex.Height * 9)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth * 0.6f - normalBlockTex.Width / 2, normalBlockTex.Height * 9)));

                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth + normalBlockTex.Width, normalBlockTex.Height * 11), 3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth, normalBlockTex.Height * 11), 3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, normalBlockTex.Height * 11), 3.6f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 2, normalBlockTex.Height * 11), 3.6f));

                // Two single conveyors with opposite signs at different heights. The one at 15
                // heights, centred at 31.25 percent of the width, gets -4.5. The one at 13
                // heights, centred at 68.75 percent, gets 4.5.
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth * 0.3125f - normalBlockTex.Width / 2, normalBlockTex.Height * 15), -4.5f));
                Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(Charlie.WindowWidth * 0.6875f - normalBlockTex.Width / 2, normalBlockTex.Height * 13), 4.5f));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(normalBlockTex.Width, normalBlockTex.Height * 19)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(0, normalBlockTex.Height * 19)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(-normalBlockTex.Width, normalBlockTex.Height * 19)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width, normalBlockTex.Height * 28)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth, normalBlockTex.Height * 28)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width, normalBlockTex.Height * 28)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 2, normalBlockTex.Height * 28)));

                // The spike floor at 30 heights runs from one width left of the window to two
                // widths past it, one spike width per step.
                for (int i = -normalBlockTex.Width; i < Charlie.WindowWidth + normalBlockTex.Width * 2; i += spikeBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(i, normalBlockTex.Height * 30)));
                }
            }

            else if (levelNumber == 61)
            {
                // Five vertical movers side by side, all running from four window heights down to
                // y = 0. They are at half, two, and three-and-a-half moving-block widths left of
                // centre and one and two-and-a-half widths right of it.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight * 4), 2,
                    new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, Charlie.WindowHeight * 4), 2,
                    new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, Charlie.WindowHeight * 4), 2,
                    new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, 0)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, Charlie.WindowHeight * 4), 2,
                    new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, 0)));
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, Charlie.WindowHeight * 4), 2,
                    new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, 0)));

                // Spike rows in the shaft, placed at the movers' x positions at set spike-height
                // intervals above the bottom. Each row covers some lanes and leaves others clear,
                // so the safe lane changes as the movers climb.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 4 )));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, Charlie.WindowHeight * 4 - spikeBlock.Height * 4)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 4)));
                
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 6)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 6)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 6)));
                
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, Charlie.WindowHeight * 4 - spikeBlock.Height * 8)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 8)));

                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 11)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 11)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, Charlie.WindowHeight * 4 - spikeBlock.Height * 11)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 11)));
                
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 15.25f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 15.25f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, Charlie.WindowHeight * 4 - spikeBlock.Height * 15.25f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 15.25f)));
                
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 19.435f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 19.435f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, Charlie.WindowHeight * 4 - spikeBlock.Height * 19.435f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 19.435f)));
                
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 23.555f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight * 4 - spikeBlock.Height * 23.555f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, Charlie.WindowHeight * 4 - spikeBlock.Height * 23.555f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, Charlie.WindowHeight * 4 - spikeBlock.Height * 23.555f)));

                // Five spikes at y = 0, one over each mover lane, at the top of every path.
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, 0)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width, 0)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 2.5f, 0)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 3.5f, 0)));

                // Float loop with spike walls on both sides of the lanes, at 4.5 widths left and
                // 3.5 widths right of centre. It goes from four window heights up to the top in
                // steps of 1.5 spike heights, so neighbouring spikes leave half-height gaps.
                for (float i = Charlie.WindowHeight * 4; i > 0; i -= spikeBlock.Height * 1.5f)
                {
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width * 4.5f, i)));
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + movingBlock.Width * 3.5f, i)));
                }

                // The teleporter near the top of the centre lane, 3 block heights down, sends back
                // below the movers' starting line.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, normalBlockTex.Height * 3),
                    new Vector2(Charlie.WindowWidth / 2 - movingBlock.Width / 2, Charlie.WindowHeight * 4 + movingBlock.Height), Color.ForestGreen));
            }

            else if (levelNumber == 62)
            {
                // Two walls of spikes, three window heights tall, one spike height per step.
                // Because i starts at 0 and steps by exactly one spike height, each of the two
                // one-height bands below catches exactly one row. The bands change the walls' x
                // positions so the shaft narrows and widens.
                for (int i = 0; i < Charlie.WindowHeight * 3; i += spikeBlock.Height)
                {
                    // In the first band, just past one window height, the walls move from 0 and
                    // 2.25 spike widths to 0.375 and 2.75. The next band moves them to 0.65 and
                    // 3.25, and the long band up to two window heights uses 1.025 and 3.275.
                    if (i >= Charlie.WindowHeight && i < Charlie.WindowHeight + spikeBlock.Height)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 0.375f, i)));
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 2.75f, i)));
                    }
                    else if (i >= Charlie.WindowHeight + spikeBlock.Height && i < Charlie.WindowHeight + spikeBlock.Height * 2)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 0.65f, i)));
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 3.25f, i)));
                    }
                    else if (i >= Charlie.WindowHeight + spikeBlock.Height * 2 && i < Charlie.WindowHeight * 2)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 1.025f, i)));
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 3.275f, i)));
                    }
                    else if (i >= Charlie.WindowHeight * 2 && i < Charlie.WindowHeight * 2 + spikeBlock.Height)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 0.65f, i)));
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 3.25f, i)));
                    }
                    else if (i >= Charlie.WindowHeight * 2 + spikeBlock.Height && i < Charlie.WindowHeight * 2 + spikeBlock.Height * 2)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 0.375f, i)));
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 2.75f, i)));
                    }
                    else
                    {
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(0, i)));
                        Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(spikeBlock.Width * 2.25f, i)));
                    }

                }

                // The teleporter at the bottom of the spike shaft, three window heights down,
                // leads to the top of the middle section at 2 widths left of centre.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(spikeBlock.Width * 1.125f, Charlie.WindowHeight * 3), new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 2, 0), Color.Orange));

                // The middle section has blocks at 3 and 10 heights, then spike pairs at 15 and 20
                // heights that step to the right.
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 2, normalBlockTex.Height * 3)));
                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 2, normalBlockTex.Height * 10)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2, normalBlockTex.Height * 15)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2, normalBlockTex.Height * 15)));

                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 2, normalBlockTex.Height * 20)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 4, normalBlockTex.Height * 20)));

                // The second teleporter, at the bottom of the middle section, leads to the top of
                // a third section that starts two block widths past the right edge.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 3.125f, Charlie.WindowHeight * 3), new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 2, 0), Color.Aqua));

                // The third section is walled by spikes at x = WindowWidth and 13 widths further
                // right, three window heights tall.
                for (int i = 0; i < Charlie.WindowHeight * 3; i += spikeBlock.Height)
                {
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth, i)));
                    Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 13, i)));
                }

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 2, normalBlockTex.Height * 3)));

                // Inside it, conveyors at 5 heights from 7 to 13 widths are given 6, and a row at
                // 8 heights from 1 to 7 widths is given -6, so the two rows zigzag. Single spikes
                // and a block at 18 heights follow.
                for (int i = Charlie.WindowWidth + normalBlockTex.Width * 7; i < Charlie.WindowWidth + normalBlockTex.Width * 13; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, normalBlockTex.Height * 5), 6));
                }
                for (int i = Charlie.WindowWidth + normalBlockTex.Width; i < Charlie.WindowWidth + normalBlockTex.Width * 7; i += conveyorBlock.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, normalBlockTex.Height * 8), -6));
                }

                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 3.5f, normalBlockTex.Height * 7.5f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 9.5f, normalBlockTex.Height * 4.5f)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 6.5f, normalBlockTex.Height * 16)));
                Charlie.CurrentLevel.Blocks.Add(new SpikeBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 8.5f, normalBlockTex.Height * 16)));

                Charlie.CurrentLevel.Blocks.Add(new NormalBlock(new Vector2(Charlie.WindowWidth + normalBlockTex.Width * 7.5f, normalBlockTex.Height * 18)));
            }

            else if (levelNumber == 63)
            {
                // Level 63 starts below the window. A conveyor row one block width below the
                // bottom edge is given 3, from an eighth of the width to two widths short of seven
                // eighths.
                for (int i = Charlie.WindowWidth / 8; i < Charlie.WindowWidth * 0.875f - normalBlockTex.Width * 2; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight + normalBlockTex.Width), 3f));
                }
                // The row beneath it is offset one width right. Its slots from 6 to 8 widths past
                // the eighth mark, both ends inclusive so three conveyors, get -0.9, and the rest
                // get -3.27.
                for (int i = Charlie.WindowWidth / 8 + normalBlockTex.Width; i < Charlie.WindowWidth * 0.875f - normalBlockTex.Width; i += normalBlockTex.Width)
                {
                    if (i >= Charlie.WindowWidth / 8 + normalBlockTex.Width * 6
                        && i <= Charlie.WindowWidth / 8 + normalBlockTex.Width * 8)
                    {
                        Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight + normalBlockTex.Width * 4.5f), -0.9f));
                    }
                    else
                    {
                        Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight + normalBlockTex.Width * 4.5f), -3.27f));
                    }
                }

                // Two teleporters in the third and fourth screens. One moves across from the left
                // eighth mark to the right side. The other drops 4 heights within the same column.
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 2 + normalBlockTex.Height), 
                    new Vector2(Charlie.WindowWidth * 0.875f - normalBlockTex.Width, Charlie.WindowHeight * 2 + normalBlockTex.Height), Color.Green));
                Charlie.CurrentLevel.Teleporters.Add(new Teleporter(new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 3 + normalBlockTex.Height), 
                    new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 3 + normalBlockTex.Height * 5), Color.Blue));

                // A horizontal mover in the fourth screen, from slightly left of the eighth mark
                // to one width short of seven eighths. With 800, the start is 100 - 1 = 99.
                Charlie.CurrentLevel.Blocks.Add(new MovingBlock(new Vector2(Charlie.WindowWidth / 8 - Charlie.WindowWidth * 0.00125f, Charlie.WindowHeight * 3 + normalBlockTex.Height * 2), 2,
                    new Vector2(Charlie.WindowWidth * 0.875f - normalBlockTex.Width, Charlie.WindowHeight * 3 + normalBlockTex.Height * 2)));

                // The value given to the next row's conveyors. It is read before it is scaled, so
                // the first conveyor gets 2.5.
                float temp = 2.5f;

                // The comparison uses a double literal, so i is compared against WindowWidth ×
                // 0.875 as a double. With 800 and 64, i runs 100, 164, ... 676, which is ten
                // conveyors in the fifth screen.
                for (int i = Charlie.WindowWidth / 8; i < Charlie.WindowWidth * 0.875; i += normalBlockTex.Width)
                {
                    Charlie.CurrentLevel.Blocks.Add(new Conveyor(new Vector2(i, Charlie.WindowHeight * 5 + normalBlockTex.Height), temp));

                    // Scales by 1.5 until the value reaches 18. The conveyors get 2.5, 3.75,
                    // 5.625, 8.4375, 12.65625, and then 18.984375 for the sixth conveyor and every
                    // one after it, because the test fails once the value passes 18.
                    if (temp < 18)
                    {
                        temp *= 1.5f;
                    }
                }
            }
        }

    }
}
