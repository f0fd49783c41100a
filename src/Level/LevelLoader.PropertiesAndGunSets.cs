/*
 * Exposes the level loader's loaded textures and settings through read-only properties, and places
 * the enemy guns for a given level. LoadGunSet walks an if/else chain on the level number. Levels
 * 8–15, 30 and 31 add Gun objects, and levels 50–60, 62 and 63 add LazerCannon objects, all
 * appended to Charlie.CurrentLevel.Guns. Any other number adds nothing. Positions are built from
 * the window size, texture sizes and, for some levels, the positions of blocks already in the
 * level. So textures, and for those levels the blocks, must be loaded before LoadGunSet runs.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Charlie__Windows_.Enemy;
using Microsoft.Xna.Framework;

namespace Charlie__Windows_.Level
{
    partial class LevelLoader
    {

        /// <summary>
        /// Unlike the static properties below, RecipeTex and TimeTrials are read through a loader
        /// instance.
        /// </summary>
        public Texture2D RecipeTex
        {
            get { return recipeTex; }
        }

        public List<double> TimeTrials
        {
            get { return timeTrials; }
        }
        /// <summary>
        /// A static property can only read static fields, so this and the other static getters
        /// return values shared by every LevelLoader instance and readable without one.
        /// </summary>
        public static Texture2D BulletTex
        {
            get { return bulletTex; }
        }
        public static Texture2D DotTex
        {
            get { return dotTex; }
        }
   

        public static Texture2D GhostTex
        {
            get { return ghostTex; }
        }

        public static Texture2D NormalBlockTex
        {
            get { return normalBlockTex; }
        }

        public static Texture2D NormalGunTex
        {
            get { return normalGunTex; }
        }

        /// <summary>
        /// The resized bullet size is kept as whole numbers, so any scaling done when these fields
        /// are set has already been truncated to int.
        /// </summary>
        public static int ResizedBulletHeight
        {
            get { return resizedBulletHeight; }
        }
        public static int ResizedBulletWidth
        {
            get { return resizedBulletWidth; }
        }

        public static Texture2D RotatingGunTex
        {
            get { return rotatingGunTex; }
        }

        public static Texture2D SlimeTex
        {
            get { return slimeTex; }
        }

        /// <summary>
        /// The property name differs from its backing field: it returns slimerGhostTex.
        /// </summary>
        public static Texture2D SlimerTex
        {
            get { return slimerGhostTex; }
        }

        /// <summary>
        /// Adds guns without clearing the list first, so any guns already in CurrentLevel.Guns
        /// stay. Several branches index CurrentLevel.Blocks directly, so for those levels the block
        /// list must already hold at least the highest index used. Level 12 needs 15 blocks, level
        /// 59 needs 12, and levels 52 and 60 need their own indexed blocks.
        /// </summary>
        void LoadGunSet(int levelNumber)
        {
            if (levelNumber == 8)
            {
                // Subtracting half the texture width centres the gun on the window's midline.
                // Texture2D.Width is an int, so the halving truncates: with a 800-wide window and
                // a 50-wide texture the gun's left edge is 400 - 25 = 375, and a 51-wide texture
                // gives 400 - 25 too.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.WindowWidth / 2 - normalGunTex.Width / 2, 0), 2, 3, false));
            }
            else if (levelNumber == 9)
            {
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.WindowWidth / 4 - normalGunTex.Width / 2, 0), 2, 3, false));
                // Multiplying by 0.75f makes this x a float, so it is not truncated like the
                // division by 4 on the line above. This second gun also gets different arguments
                // (2.5 and true) from the first.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.WindowWidth *0.75f - normalGunTex.Width / 2, 0), 2, 2.5, true));
            }
            else if (levelNumber == 10)
            {
                // The M suffix makes 1.5 a decimal, matching the whole-number 2 passed in the
                // earlier branches, which converts to decimal implicitly. This gun sits on the
                // left edge, centred at a quarter of the window height.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(0, Charlie.WindowHeight / 4 - normalGunTex.Height / 2), 1.5M, 2.5, true));
            }
            else if (levelNumber == 11)
            {
                // Centred in both directions by subtracting half the gun texture's width and
                // height from the window's midpoint.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.WindowWidth / 2 - normalGunTex.Width / 2, Charlie.WindowHeight / 2 - normalGunTex.Height / 2), 0.5M, 3.8, true));
            }
            else if (levelNumber == 12)
            {
                // Positioned relative to block 13 rather than the window. With a 32-pixel block
                // texture, x is block 13's x + 80, and y is 120 pixels above the window bottom (32
                // × 3.75).
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.CurrentLevel.Blocks[13].Position.X + normalBlockTex.Width *2.5f, Charlie.WindowHeight - normalBlockTex.Height * 3.75f), 1.8M, 3.8, false));
                // Mirrors the previous gun: it sits 2.25 block widths to the left of block 14, at
                // the same height.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.CurrentLevel.Blocks[14].Position.X - normalBlockTex.Width * 2.25f, Charlie.WindowHeight - normalBlockTex.Height * 3.75f), 1.8M, 3.8, false));
            }
            else if (levelNumber == 13)
            {
                // Half a block width to the right of block 9 and six block heights above the
                // bottom edge.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.CurrentLevel.Blocks[9].Position.X + normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 6), 2.2M, 3.5, true));
            }
            else if (levelNumber == 14)
            {
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.CurrentLevel.Blocks[6].Position.X + normalBlockTex.Width / 2, Charlie.WindowHeight - normalBlockTex.Height * 7), 2.6M, 4.8, false));
            }
            else if (levelNumber == 15)
            {
                // No half-width offset here, so the gun's left edge, not its centre, is at three
                // quarters of the window width.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.WindowWidth * 0.75f, 0), 1.6M, 4.8, false));
            }
            else if (levelNumber == 30)
            {
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.WindowWidth / 2 - normalGunTex.Width / 2, 0), 0.6M, 10, true));
            }
            else if (levelNumber == 31)
            {
                // Both guns sit on the side edges, raised by two block heights plus the gun's own
                // height from the bottom. The second one's x subtracts the gun width so it stays
                // fully inside the right edge.
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height * 2 - normalGunTex.Height), 2.5M, 3, false));
                Charlie.CurrentLevel.Guns.Add(new Gun(new Vector2(Charlie.WindowWidth - normalGunTex.Width, Charlie.WindowHeight - normalBlockTex.Height * 2 - normalGunTex.Height), 2.5M, 3, false));
                // Indexes 0 and 1 refer to the two guns just added only if Guns was empty on
                // entry. 4.5π/3 equals 1.5π (about 4.712 radians).
                Charlie.CurrentLevel.Guns[0].Rotation = (float)(4.5 * Math.PI / 3);
                Charlie.CurrentLevel.Guns[1].Rotation = (float)(Math.PI / 2);
            }
            else if (levelNumber == 50)
            {
                // LazerCannon takes a position and an angle as a double. These two sit on the top
                // edge, centred at a quarter and three quarters of the window width.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 4 - lazerCannonTex.Width / 2, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth *0.75f - lazerCannonTex.Width / 2, 0), 0));
            }
                else if (levelNumber == 51)
            {
                // Uses the same 1.5π angle that level 31 assigns to its left-hand gun, placed on
                // the left edge just above one block height from the bottom.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height - lazerCannonTex.Height), 4.5 * Math.PI / 3));
            }
            else if (levelNumber == 52)
            {
                // Two cannons stacked on the left edge, three and six block heights up from the
                // bottom, followed by two on the top edge at three and six block widths.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(0, Charlie.WindowHeight - lazerCannonTex.Height - normalBlockTex.Height * 3), 4.5 * Math.PI / 3));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(0, Charlie.WindowHeight - lazerCannonTex.Height - normalBlockTex.Height * 6), 4.5 * Math.PI / 3));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 3, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 6,0), 0));
                // These two take their y straight from blocks 6 and 4 and sit one block width to
                // the right of each block's x.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2 (Charlie.CurrentLevel.Blocks[6].Position.X + normalBlockTex.Width, Charlie.CurrentLevel.Blocks[6].Position.Y), 4.5 * Math.PI / 3));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.CurrentLevel.Blocks[4].Position.X + normalBlockTex.Width, Charlie.CurrentLevel.Blocks[4].Position.Y), 4.5 * Math.PI / 3));
            }
            else if (levelNumber == 53)
            {
                // The pair is symmetric about the window centre. The second subtracts the cannon
                // width, so its right edge is exactly four block widths left of centre, while the
                // first's left edge is four block widths right of it.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width * 4, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 4 - lazerCannonTex.Width, 0), 0));
            }
            else if (levelNumber == 54)
            {
                // Both cannons hang half a block height below the one-third line of the window
                // height, centred at a quarter and three quarters of the width.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 4 - lazerCannonTex.Width / 2, Charlie.WindowHeight / 3 + normalBlockTex.Height / 2), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth *0.75f - lazerCannonTex.Width / 2, Charlie.WindowHeight / 3 + normalBlockTex.Height / 2), 0));
            }
            else if (levelNumber == 55)
            {
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, 0), 0));
                // The two cannons angled π/2 sit on the right, held in from the edge by three
                // quarters of a block width plus their own width. Each rests one block height
                // above either the window's middle or its bottom.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 0.75f - lazerCannonTex.Width, Charlie.WindowHeight / 2 - normalBlockTex.Height - lazerCannonTex.Height), Math.PI / 2));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 + normalBlockTex.Width / 2, Charlie.WindowHeight / 2), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 0.75f - lazerCannonTex.Width, Charlie.WindowHeight - normalBlockTex.Height - lazerCannonTex.Height), Math.PI / 2));
            }
            else if (levelNumber == 56)
            {
                // Centred at 3/8 and 7/8 of the window width on the top edge.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth *0.375f - lazerCannonTex.Width / 2, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth *0.875f - lazerCannonTex.Width / 2, 0), 0));
            }
            else if (levelNumber == 57)
            {
                // Eight cannons form a 4 × 2 grid: x at 2, 4, 6 and 8 block widths, and y at the
                // top and at half the window height.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 2, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 4, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 6, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 8, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 2, Charlie.WindowHeight / 2), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 4,Charlie.WindowHeight / 2), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 6, Charlie.WindowHeight / 2), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 8, Charlie.WindowHeight / 2), 0));
            }
            else if (levelNumber == 58)
            {
                // The fractional multipliers (8.125, 5.125, 7.125) place cannons an eighth of a
                // block width past a block-width boundary.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 8.125f, Charlie.WindowHeight - normalBlockTex.Height * 4), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 5.125f, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 7.125f, 0), 0));
                // Two π/2 cannons at the same x, two block heights apart (2.875 and 4.875 heights
                // above the bottom).
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 2.25f, Charlie.WindowHeight -normalBlockTex.Height *2.875f), Math.PI / 2));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 2.25f, Charlie.WindowHeight - normalBlockTex.Height * 4.875f), Math.PI / 2));
            }
            else if (levelNumber == 59)
            {
                // Each cannon is aligned to a block's x plus an eighth of the cannon width, on the
                // top edge. This reads blocks 4, 5, 8, 9 and 11.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.CurrentLevel.Blocks[4].Position.X + lazerCannonTex.Width/8, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.CurrentLevel.Blocks[5].Position.X + lazerCannonTex.Width/8, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.CurrentLevel.Blocks[8].Position.X + lazerCannonTex.Width/8, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.CurrentLevel.Blocks[9].Position.X + lazerCannonTex.Width/8, 0), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.CurrentLevel.Blocks[11].Position.X + lazerCannonTex.Width/8, 0), 0));
            }
            else if (levelNumber == 60)
            {
                // All five use angle π and share y = 29 block heights, so with a 32-pixel block
                // that is 928 pixels down, which can lie below the window height.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 - lazerCannonTex.Width / 2, normalBlockTex.Height * 29), Math.PI));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth * 0.4f - normalBlockTex.Width / 2 + lazerCannonTex.Width / 8, normalBlockTex.Height * 29), Math.PI));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth * 0.3125f - normalBlockTex.Width / 2 + lazerCannonTex.Width / 8, normalBlockTex.Height*29), Math.PI));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth * 0.6f - normalBlockTex.Width / 2 + lazerCannonTex.Width / 8, normalBlockTex.Height*29), Math.PI));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth * 0.6875f - normalBlockTex.Width / 2 + lazerCannonTex.Width / 8, normalBlockTex.Height*29), Math.PI));
            }
            else if (levelNumber == 62)
            {

                // The first four cannons are stacked flush, each one lazerCannonTex.Height below
                // the last, starting five block heights down.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 2, normalBlockTex.Height * 5), Math.PI * 4.5/3));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 2, normalBlockTex.Height * 5 + lazerCannonTex.Height), Math.PI * 4.5/3));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 2, normalBlockTex.Height * 5 + lazerCannonTex.Height * 2), Math.PI * 4.5/3));
                // The fourth in the stack uses angle 0 instead of 1.5π.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 2, normalBlockTex.Height * 5 + lazerCannonTex.Height * 3), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width *2, normalBlockTex.Height *16), Math.PI * 4.5/3));
                // x starts past WindowWidth (13 block widths beyond it, less the cannon width), so
                // this cannon is outside the window's initial horizontal extent.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth + normalBlockTex.Width*13 - lazerCannonTex.Width, normalBlockTex.Height*9), Math.PI / 2));
            }
            else if (levelNumber == 63)
            {
                // Sits 0.88 of a block height above the window bottom on the left edge.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(0, Charlie.WindowHeight - normalBlockTex.Height*0.88f), Math.PI * 4.5 / 3));
                // These y values exceed WindowHeight (two block heights below it), placing the
                // cannons below the first window-height of the level.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 7, Charlie.WindowHeight + normalBlockTex.Height*2), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(normalBlockTex.Width * 3 + Charlie.WindowWidth *0.0075f, Charlie.WindowHeight + normalBlockTex.Height*2), 0));
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(Charlie.WindowWidth - lazerCannonTex.Width, Charlie.WindowHeight * 2 + normalBlockTex.Height * 4), Math.PI / 2));
                // Placed near five window heights down, the deepest position in this chain.
                Charlie.CurrentLevel.Guns.Add(new LazerCannon(new Vector2(0, Charlie.WindowHeight * 5 - normalBlockTex.Height * 1.2f), Math.PI * 4.5 / 3));
            }
        }
    }
}
