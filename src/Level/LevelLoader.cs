/*
 * Loads the textures a level needs and builds each level's layout from window and texture sizes.
 * LoadLevelContent pulls every block, enemy, gun and gravestone texture through one ContentManager
 * and hands many of them to static texture fields on the block, enemy and item classes. LoadLevel
 * picks the ground block texture for the level's band, empties the current level's object lists,
 * and sets the level's world Area and the player's StartPos. It then fills blocks, recipe pieces
 * and guns through LoadBlockSet, LoadRecipePieceSet and LoadGunSet, and copies the piece count and
 * the time trial into the level. LoadLevelContent must run before LoadLevel, because the start
 * positions read the sizes of textures it loads, and UnloadContent releases all of them, so they
 * must be loaded again before the next level.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using Charlie__Windows_.Block;
using Charlie__Windows_.Enemy;
using Charlie__Windows_.Item;

namespace Charlie__Windows_.Level
{
    partial class LevelLoader
    {
        /// <summary>
        /// Holds every texture this class loads; it is built from the game's service provider so it
        /// can reach the graphics device, and one Unload call on it disposes everything it has
        /// loaded.
        /// </summary>
        ContentManager levelContentManager;

        //Textures for recipe pieces
        Texture2D recipeTex;

        /// <summary>
        /// Static, so every LevelLoader instance shares it. Most start positions are measured in
        /// its Width and Height, and both LoadLevelContent and LoadLevel swap it among the grass,
        /// cave and graveyard block assets by level band.
        /// </summary>
        static Texture2D normalBlockTex;
        /// <summary>
        /// Kept on the loader after being handed to the block classes, because LoadLevel reads the
        /// sizes of movingBlock (levels 25, 26, 29), conveyorBlock (48, 49, 52) and spikeBlock (62)
        /// when placing the player.
        /// </summary>
        Texture2D conveyorBlock, spikeBlock, stalactiteBlock, lavaBlock, movingBlock;

        /// <summary>
        /// Static and shared by all instances; nothing in this file passes these to a gun class,
        /// and bulletTex also seeds the resized bullet size at the end of LoadLevelContent.
        /// </summary>
        static Texture2D normalGunTex, rotatingGunTex, bulletTex;
        /// <summary>
        /// lazerCannonTex is also read by LoadLevel, whose level 51 start position stacks part of a
        /// cannon height under the player.
        /// </summary>
        Texture2D lazerCannonTex, lazerTex, teleporterTex;

        /// <summary>
        /// Static enemy textures that are loaded here but not assigned to any class in this file.
        /// </summary>
        static Texture2D slimeTex, ghostTex, slimerGhostTex;
        Texture2D sparkTex;
        /// <summary>
        /// Each is also stored on Gravestone; graveNormal's height is read again for the level 43
        /// start position.
        /// </summary>
        Texture2D graveNormal, graveCracked, graveSuperCracked;

        static Texture2D dotTex;

        /// <summary>
        /// Static, so every instance shares them; LoadLevelContent sets them to the bullet
        /// texture's own width and height.
        /// </summary>
        static int resizedBulletWidth, resizedBulletHeight;
        //List of time trials. Each trial corresponds to a level.
        //The Nth trial is for level N - 1. 
        List<double> timeTrials;

        /// <summary>
        /// Only prepares the content manager and the time-trial table; no texture is loaded here,
        /// so every texture field stays null until LoadLevelContent runs.
        /// </summary>
        public LevelLoader(IServiceProvider services)
        {
            levelContentManager = new ContentManager(services);
            // Asset names passed to Load below, such as "GrassBlock", are resolved relative to
            // this folder.
            levelContentManager.RootDirectory = "Content";

            // Entries are added in order, so the list index equals the level number LoadLevel
            // later uses: index 0 holds 12, the entry labelled Level 1. The 64 entries cover level
            // numbers 0 to 63 only.
            timeTrials = new List<double>();
            timeTrials.Add(12);     //Level 1
            timeTrials.Add(4);      //Level 2
            timeTrials.Add(3.5);    //Level 3
            timeTrials.Add(6.5);    //Level 4
            timeTrials.Add(6);      //Level 5
            timeTrials.Add(4.2);    //Level 6
            timeTrials.Add(7.5);    //Level 7
            timeTrials.Add(7.5);    //Level 8
            timeTrials.Add(3.5);    //Level 9
            timeTrials.Add(4);      //Level 10
            timeTrials.Add(6.5);    //Level 11
            timeTrials.Add(8);      //Level 12
            timeTrials.Add(5.5);    //Level 13
            timeTrials.Add(6);      //Level 14
            timeTrials.Add(8.5);    //Level 15
            timeTrials.Add(5);      //Level 16
            timeTrials.Add(3.5);    //Level 17
            timeTrials.Add(3);      //Level 18
            timeTrials.Add(10.5);   //Level 19
            timeTrials.Add(10);     //Level 20
            timeTrials.Add(7);      //Level 21
            timeTrials.Add(10);     //Level 22
            timeTrials.Add(3.8);    //Level 23
            timeTrials.Add(5);      //Level 24
            timeTrials.Add(19);     //Level 25
            timeTrials.Add(18);     //Level 26
            timeTrials.Add(18.5);   //Level 27
            timeTrials.Add(17.7);   //Level 28
            timeTrials.Add(16);     //Level 29
            timeTrials.Add(18.2);   //Level 30
            timeTrials.Add(4.3);    //Level 31
            timeTrials.Add(6.8);    //Level 32
            timeTrials.Add(7.2);    //Level 33
            timeTrials.Add(11);     //Level 34
            timeTrials.Add(12);     //Level 35
            timeTrials.Add(6.5);    //Level 36
            timeTrials.Add(9);      //Level 37
            timeTrials.Add(10.3);   //Level 38
            timeTrials.Add(3);      //Level 39
            timeTrials.Add(6);      //Level 40
            timeTrials.Add(13.4);   //Level 41
            timeTrials.Add(6);      //Level 42
            timeTrials.Add(9.5);    //Level 43
            timeTrials.Add(23);     //Level 44
            timeTrials.Add(18);     //Level 45
            timeTrials.Add(13);     //Level 46
            timeTrials.Add(22.2);   //Level 47
            timeTrials.Add(16.2);   //Level 48
            timeTrials.Add(3);      //Level 49
            timeTrials.Add(13);     //Level 50
            timeTrials.Add(5.7);    //Level 51
            timeTrials.Add(9);      //Level 52
            timeTrials.Add(9.5);    //Level 53
            timeTrials.Add(5.5);    //Level 54
            timeTrials.Add(13);     //Level 55
            timeTrials.Add(5.5);    //Level 56
            timeTrials.Add(9);      //Level 57
            timeTrials.Add(14.5);   //Level 58
            timeTrials.Add(15);     //Level 59
            timeTrials.Add(18.2);   //Level 60
            timeTrials.Add(19.3);   //Level 61
            timeTrials.Add(14.4);   //Level 62
            timeTrials.Add(35);     //Level 63
            timeTrials.Add(22);     //Level 64
        }

        /// <summary>
        /// Loads every texture through the shared manager and publishes many of them into static
        /// fields on other classes, so each instance of those classes draws with the same texture.
        /// It must run before LoadLevel and again after UnloadContent.
        /// </summary>
        public void LoadLevelContent()
        {
            //Load textures for different types of blocks
            recipeTex = levelContentManager.Load<Texture2D>("RecipePiece");
            // Static assignment, so every recipe piece draws with this one texture.
            RecipePiece.texture = recipeTex;

            //load incorrect textures, they will be changed with LoadLevel
            if (Charlie.CurrentLevelNumber >= 0 && Charlie.CurrentLevelNumber < 16)
            {
                // Bands of 16 level numbers pick the ground block: 0–15 grass, 16–31 cave, 32–47
                // graveyard, 48–63 cave again. A level number outside 0–63 matches no branch and
                // leaves normalBlockTex unchanged, which is null if nothing has loaded it yet.
                normalBlockTex = levelContentManager.Load<Texture2D>("GrassBlock");
            }
            else if (Charlie.CurrentLevelNumber >= 16 && Charlie.CurrentLevelNumber < 32)
            {
                normalBlockTex = levelContentManager.Load<Texture2D>("CaveBlock");
            }
            else if (Charlie.CurrentLevelNumber >= 32 && Charlie.CurrentLevelNumber < 48)
            {
                normalBlockTex = levelContentManager.Load<Texture2D>("GraveyardGrassBlock");
            }
            else if (Charlie.CurrentLevelNumber >= 48 && Charlie.CurrentLevelNumber < 64)
            {
                // The last band reuses the cave asset; ContentManager caches assets by name, so a
                // second Load of "CaveBlock" on this manager returns the texture already loaded.
                normalBlockTex = levelContentManager.Load<Texture2D>("CaveBlock");
            }

            // Each block texture is both kept in a loader field and stored in the block class's
            // static texture field, so every block of that kind shares it.
            conveyorBlock = levelContentManager.Load<Texture2D>("ConveyorBlock");
            Conveyor.m_texture = conveyorBlock;

            spikeBlock = levelContentManager.Load<Texture2D>("SpikeBlock");
            SpikeBlock.texture = spikeBlock;

            stalactiteBlock = levelContentManager.Load<Texture2D>("Stalactite");
            StalactiteBlock.texture = stalactiteBlock;

            lavaBlock = levelContentManager.Load<Texture2D>("LavaBlock");
            LavaBlock.texture = lavaBlock;

            movingBlock = levelContentManager.Load<Texture2D>("MovingBlock");
            MovingBlock.texture = movingBlock;

            //Load textures for guns and bullets
            normalGunTex = levelContentManager.Load<Texture2D>("Gun");
            rotatingGunTex = levelContentManager.Load<Texture2D>("RotatingGun");
            bulletTex = levelContentManager.Load<Texture2D>("Bullet");

            //Load other enemies
            lazerCannonTex = levelContentManager.Load<Texture2D>("Cannon");
            // Cannon, lazer and teleporter textures are handed to static fields the same way as
            // the block textures.
            LazerCannon.m_texture = this.lazerCannonTex;

            lazerTex = levelContentManager.Load<Texture2D>("Lazer");
            Lazer.m_texture = this.lazerTex;

            teleporterTex = levelContentManager.Load<Texture2D>("Teleporter");
            Teleporter.m_texture = this.teleporterTex;

            //Load Enemies
            slimeTex = levelContentManager.Load<Texture2D>("Slime");
            sparkTex = levelContentManager.Load<Texture2D>("Spark");
            // Spark gets its texture here, while slimeTex, loaded just above, stays only on the
            // loader.
            Spark.texture = sparkTex;

            //Load dot texture
            dotTex = levelContentManager.Load<Texture2D>("Dot");

            //Load other enemies
            ghostTex = levelContentManager.Load<Texture2D>("CreepyGhost");
            slimerGhostTex = levelContentManager.Load<Texture2D>("SlimerGhost");

            //Load Gravestones
            graveNormal = levelContentManager.Load<Texture2D>("Grave");
            // Gravestone receives three separate textures, normal, cracked and super-cracked, one
            // per static field.
            Gravestone.normal = graveNormal;

            graveCracked = levelContentManager.Load<Texture2D>("GraveCracked");
            Gravestone.cracked = graveCracked;

            graveSuperCracked = levelContentManager.Load<Texture2D>("GraveSuperCracked");
            Gravestone.superCracked = graveSuperCracked;

            // Must stay after bulletTex is loaded above; moved earlier, bulletTex would still be
            // null on the first call.
            resizedBulletWidth = bulletTex.Width;
            resizedBulletHeight = bulletTex.Height;
        }
        //Properly unloads textures that were specified for the level
        public void UnloadContent()
        {
            // ContentManager.Unload disposes every asset this manager has loaded, including the
            // textures copied into the static fields of RecipePiece, Conveyor, Gravestone and the
            // others, so those fields hold disposed textures until LoadLevelContent runs again.
            levelContentManager.Unload();
        }
        //Loads correct textures, stores level's blocks, recipe pieces and guns in level.
        //Creates startpos.
        public void LoadLevel(int levelNumber)
        {
            //Change blocks' textures dynamically based on what level is to be loaded
            if (levelNumber >= 0 && levelNumber < 16 && Charlie.Background.Name != "Grassland")
            {
                // Reloads the ground block only when the background's name differs from the theme
                // of the level's band. For example, level 5 with a background named "Grassland"
                // fails this test, and every later branch fails its range test, so the current
                // normalBlockTex is kept.
                normalBlockTex = levelContentManager.Load<Texture2D>("GrassBlock");
            }
            else if (levelNumber >= 16 && levelNumber < 32 && Charlie.Background.Name != "Cave")
            {
                normalBlockTex = levelContentManager.Load<Texture2D>("CaveBlock");
            }
            else if (levelNumber >= 32 && levelNumber < 48 && Charlie.Background.Name != "Graveyard")
            {
                normalBlockTex = levelContentManager.Load<Texture2D>("GraveyardGrassBlock");
            }
            else if (levelNumber >= 48 && levelNumber < 64 && Charlie.Background.Name != "Factory")
            {
                // The 48–63 band is compared against "Factory" but loads the cave block asset.
                normalBlockTex = levelContentManager.Load<Texture2D>("CaveBlock");
            }

            // Empties the level's lists before the Load*Set calls at the end refill them; without
            // this the previous level's blocks, pieces, guns and teleporters would stay in the new
            // level.
            Charlie.CurrentLevel.Blocks.Clear();
            Charlie.CurrentLevel.RecipePieceSet.Clear();
            Charlie.CurrentLevel.Guns.Clear();
            Charlie.CurrentLevel.Teleporters.Clear();

            if ((levelNumber >= 0 && levelNumber <= 17) || levelNumber == 19 
                || levelNumber == 20 || levelNumber == 22 || levelNumber == 23 || 
                (levelNumber >= 30 && levelNumber <= 32) ||
                (levelNumber >= 34 && levelNumber <= 36) ||
                levelNumber == 38 || levelNumber == 39 ||
                levelNumber == 41 || levelNumber == 42 || 
                levelNumber == 45 || (levelNumber >= 48 && levelNumber <= 58) )
            {
                // Area is a Rectangle of X, Y, width and height in pixels; this default is exactly
                // one window with its top-left corner at the origin. The branches cover every
                // level number from 0 to 63, and any other number leaves the previous level's Area
                // in place.
                Charlie.CurrentLevel.Area = new Rectangle(0, 0, Charlie.WindowWidth, Charlie.WindowHeight);
            }   
            else if (levelNumber == 18)
            {
                // Level 18 reaches one window above and one below: Y = -H with height 3H spans -H
                // to 2H, which is -600 to 1200 for a 600-pixel-high window.
                Charlie.CurrentLevel.Area = new Rectangle(0, -Charlie.WindowHeight, 
                    Charlie.WindowWidth, Charlie.WindowHeight * 3);
            }
            else if (levelNumber == 21)
            {
                // Level 21 is wide: X = -2W with width 5W + W/2 spans -2W to 3.5W, which is -1600
                // to 2800 for W = 800. W/2 is integer division, so an odd width loses half a
                // pixel.
                Charlie.CurrentLevel.Area = new Rectangle(-Charlie.WindowWidth * 2, 0,
                    Charlie.WindowWidth * 5 + Charlie.WindowWidth / 2, Charlie.WindowHeight);
            }
            else if (levelNumber == 24)
            {
                Charlie.CurrentLevel.Area = new Rectangle(0, -Charlie.WindowHeight,
                    Charlie.WindowWidth, Charlie.WindowHeight * 2);
            }
            else if (levelNumber == 25)
            {
                // Level 25 spans -2W to 4.5W horizontally.
                Charlie.CurrentLevel.Area = new Rectangle(-Charlie.WindowWidth * 2, 0,
                    Charlie.WindowWidth * 6+ Charlie.WindowWidth / 2, Charlie.WindowHeight);
            }
            else if (levelNumber == 26)
            {
                // Level 26 spans -3H to 3H vertically, so its start position at 2H lies in the
                // lower part.
                Charlie.CurrentLevel.Area = new Rectangle(0, -Charlie.WindowHeight * 3,
                    Charlie.WindowWidth, Charlie.WindowHeight * 6);
            }
            else if (levelNumber == 27)
            {
                // Level 27 spans -2H to 0, all of it above the first window, and its start
                // position below is negative to match.
                Charlie.CurrentLevel.Area = new Rectangle(0, -Charlie.WindowHeight * 2,
                    Charlie.WindowWidth, Charlie.WindowHeight * 2);
            }
            else if (levelNumber == 28)
            {
                // Level 28 extends downward only, from 0 to 2H.
                Charlie.CurrentLevel.Area = new Rectangle(0, 0,
                    Charlie.WindowWidth, Charlie.WindowHeight * 2);
            }
            else if (levelNumber == 29)
            {
                // Level 29 spans -W to 6W horizontally.
                Charlie.CurrentLevel.Area = new Rectangle(-Charlie.WindowWidth, 0,
                    Charlie.WindowWidth * 7, Charlie.WindowHeight);
            }
            else if (levelNumber == 33)
            {
                Charlie.CurrentLevel.Area = new Rectangle(0, -Charlie.WindowHeight,
                    Charlie.WindowWidth, Charlie.WindowHeight * 2);
            }
            else if (levelNumber == 37)
            {
                Charlie.CurrentLevel.Area = new Rectangle(0, -Charlie.WindowHeight * 3,
                    Charlie.WindowWidth, Charlie.WindowHeight * 4);
            }
            else if (levelNumber == 40 || levelNumber == 46)
            {
                // Levels 40 and 46 share one area from -2W to 2W, which is why their start
                // positions can lie left of x = 0.
                Charlie.CurrentLevel.Area = new Rectangle(-Charlie.WindowWidth * 2, 0,
                    Charlie.WindowWidth * 4, Charlie.WindowHeight);
            }
            else if (levelNumber == 43)
            {
                // The float product is cast to int, which truncates toward zero: with H = 601,
                // -1502.5 becomes -1502. The area then runs from about -2.5H to 1.5H.
                Charlie.CurrentLevel.Area = new Rectangle(0, (int)(-Charlie.WindowHeight * 2.5f),
                    Charlie.WindowWidth, Charlie.WindowHeight * 4);
            }
            else if (levelNumber == 44)
            {
                // Level 44 spans -4H to H, four windows above the first.
                Charlie.CurrentLevel.Area = new Rectangle(0, -Charlie.WindowHeight * 4,
                    Charlie.WindowWidth, Charlie.WindowHeight * 5);
            }
            else if (levelNumber == 47)
            {
                Charlie.CurrentLevel.Area = new Rectangle(-Charlie.WindowWidth, 0,
                    Charlie.WindowWidth * 5, Charlie.WindowHeight);
            }
            else if (levelNumber == 59)
            {
                Charlie.CurrentLevel.Area = new Rectangle(-Charlie.WindowWidth, 0,
                    Charlie.WindowWidth * 6, Charlie.WindowHeight);
            }
            else if (levelNumber == 60 || levelNumber == 61)
            {
                // Levels 60 and 61, like 63 below, extend only downward, from 0 to 5H.
                Charlie.CurrentLevel.Area = new Rectangle(0, 0,
                        Charlie.WindowWidth, Charlie.WindowHeight * 5);
            }
            else if (levelNumber == 62)
            {
                // Level 62 is two windows wide and three tall, starting at the origin.
                Charlie.CurrentLevel.Area = new Rectangle(0, 0,
                        Charlie.WindowWidth * 2, Charlie.WindowHeight * 3);
            }
            else if (levelNumber == 63)
            {
                Charlie.CurrentLevel.Area = new Rectangle(0, 0,
                        Charlie.WindowWidth, Charlie.WindowHeight * 5);
            }

            //Set start position for current player
            if ((levelNumber >= 0 && levelNumber <= 1) || levelNumber == 3 || levelNumber == 4
                || levelNumber == 5 || levelNumber == 6 || levelNumber == 7
                || levelNumber == 8 || levelNumber == 9 
                || (levelNumber >= 11 && levelNumber <= 14) || levelNumber == 19 || levelNumber == 32
                || levelNumber == 35)
            {
                // StartPos is the player's top-left corner. The common Y form, window height minus
                // one block height minus the player's height, rests the player's feet one block
                // height above the bottom edge: with H = 600, a 40-pixel block and a 60-pixel
                // player, Y = 500. Every level from 0 to 63 has a branch, and each reads textures
                // that LoadLevelContent and the player must already have loaded.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 8,
                                            Charlie.WindowHeight - normalBlockTex.Height -
                                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 2)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 6,
                                            Charlie.WindowHeight - normalBlockTex.Height -
                                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 10)
            {
                // W/100 is integer division, so with W = 800 the player starts 8 pixels from the
                // left edge.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 100,
                                            Charlie.WindowHeight - normalBlockTex.Height -
                                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 15)
            {
                // Level 15 measures Y from the top instead: the feet sit two block heights below y
                // = 0.
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 2,
                                            normalBlockTex.Height * 2 -
                                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 16)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 2,
                            Charlie.WindowHeight - normalBlockTex.Height -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 17)
            {
                // The 2.91f factor makes the expression float; with a 40-pixel block the feet sit
                // 116.4 pixels above the bottom edge.
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 2,
                            Charlie.WindowHeight - normalBlockTex.Height * 2.91f -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 18)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 8,
                            Charlie.WindowHeight - normalBlockTex.Height * 6.4f -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 20)
            {
                // Feet 4.75 block heights below the top; with a 40-pixel block that is y = 190.
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 2,
                            normalBlockTex.Height * 4.75f -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 21)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 8,
                            Charlie.WindowHeight - normalBlockTex.Height * 2 -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 22)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 2,
                                            normalBlockTex.Height * 2 -
                                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 23)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 2,
                                            normalBlockTex.Height * 1.25f -
                                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 24)
            {
                // Feet three block heights above 2H; normalBlockTex.Width / 8 is integer division,
                // so a 45-pixel block gives X = 5.
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 8, 
                                Charlie.WindowHeight * 2 - normalBlockTex.Height * 3 
                                - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 25)
            {
                // Level 25 starts at the left edge, x = 0, with the feet six moving-block heights
                // above the bottom.
                Charlie.CurrentLevel.StartPos = new Vector2(0,
                            Charlie.WindowHeight - movingBlock.Height * 6 -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 26)
            {
                // X is one and a half moving-block widths with integer division: a 45-pixel block
                // gives 90 - 22 = 68. The feet rest at 2H, inside the -3H to 3H area.
                Charlie.CurrentLevel.StartPos = new Vector2(movingBlock.Width * 2 - movingBlock.Width / 2,
                            Charlie.WindowHeight * 2 -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 27)
            {
                // The negative Y puts the player above y = 0, inside level 27's area, which ends
                // at 0.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 12,
                            -Charlie.WindowHeight * 0.36944443f -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 28)
            {
                // X is the window's center minus one and a half block widths, computed in float.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f,
                            Charlie.WindowHeight - normalBlockTex.Height * 3 -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 29)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(movingBlock.Width * 2,
                            Charlie.WindowHeight / 2 -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 30)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 8,
                            Charlie.WindowHeight - normalBlockTex.Height * 2 -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 31)
            {
                // Centers the player horizontally; both halves use integer division, so with W =
                // 800 and a 45-pixel-wide player X = 400 - 22 = 378.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                            Charlie.WindowHeight - normalBlockTex.Height * 2 -
                            Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 33)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 8, Charlie.WindowHeight * 2 
                    - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 34)
            {
                // Feet at 40 percent of the window height from the top.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight * 0.4f - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 36)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 37)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 38)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 8,
                    Charlie.WindowHeight - normalBlockTex.Height * 2 - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 39)
            {
                // X at seven eighths of the window width, so the player starts near the right
                // edge.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth * 0.875f,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 40)
            {
                // Half the player lies left of x = 0, which is still inside level 40's area
                // starting at -2W.
                Charlie.CurrentLevel.StartPos = new Vector2(- Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height * 2.5f - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 41)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 42)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth * 0.875f - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 43)
            {
                // Measured with the gravestone height rather than the block height: feet one
                // gravestone height above -2H, inside level 43's area that begins near -2.5H.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    -Charlie.WindowHeight * 2 - graveNormal.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 44)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 45)
            {
                // Starts one and three-quarter block widths in from the right edge.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth - normalBlockTex.Width * 1.75f,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 46)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(-Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 47)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(0,
                    Charlie.WindowHeight - normalBlockTex.Height * 2 - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 48)
            {
                // Levels 48, 49 and 52 rest the player on a conveyor, so the conveyor's height
                // replaces the block height.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 4,
                    Charlie.WindowHeight - conveyorBlock.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 49 || levelNumber == 52)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(conveyorBlock.Width / 2,
                    Charlie.WindowHeight - conveyorBlock.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 50)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 4,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 51)
            {
                // Two block heights plus 1.04 cannon heights sit under the player's feet.
                Charlie.CurrentLevel.StartPos = new Vector2(normalBlockTex.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height * 2 - lazerCannonTex.Height * 1.04f - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 53)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(
                    Charlie.WindowWidth / 2 + normalBlockTex.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height * 3 - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 54)
            {
                // Feet half a block height above one third of the window height.
                Charlie.CurrentLevel.StartPos = new Vector2(
                    Charlie.WindowWidth / 2 - normalBlockTex.Width * 1.5f,
                    Charlie.WindowHeight / 3 - normalBlockTex.Height / 2 - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 55)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(
                    Charlie.WindowWidth / 8,
                    Charlie.WindowHeight / 2 - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 56)
            {
                // Level 56 subtracts no heights: the player's top, not its feet, is at a quarter
                // of the window height.
                Charlie.CurrentLevel.StartPos = new Vector2(
                    Charlie.WindowWidth / 8 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight / 4);
            }
            else if (levelNumber == 57)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(
                    normalBlockTex.Width / 4,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 58)
            {
                // X is four block widths plus a quarter of the player's width.
                Charlie.CurrentLevel.StartPos = new Vector2(
                    normalBlockTex.Width * 4 + Charlie.CurrentPlayer.PlayerTexture.Width / 4,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 59)
            {
                Charlie.CurrentLevel.StartPos = new Vector2(
                    normalBlockTex.Width - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight - normalBlockTex.Height - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 60)
            {
                // The player's bottom edge ends one pixel above y = 0, so the player starts
                // entirely above Area, which begins at 0 for this level.
                Charlie.CurrentLevel.StartPos = new Vector2(
                    Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    -Charlie.CurrentPlayer.PlayerTexture.Height - 1);
            }
            else if (levelNumber == 61)
            {
                // Feet at 4H, inside the 0 to 5H area of level 61.
                Charlie.CurrentLevel.StartPos = new Vector2(
                    Charlie.WindowWidth / 2 - Charlie.CurrentPlayer.PlayerTexture.Width / 2,
                    Charlie.WindowHeight * 4 - Charlie.CurrentPlayer.PlayerTexture.Height);
            }
            else if (levelNumber == 62)
            {
                // Level 62 places the player's top at y = 0, one and a quarter spike-block widths
                // from the left.
                Charlie.CurrentLevel.StartPos = new Vector2(spikeBlock.Width * 1.25f, 0);
            }
            else if (levelNumber == 63)
            {
                // Level 63 also starts at the top edge, one eighth of the window width in.
                Charlie.CurrentLevel.StartPos = new Vector2(Charlie.WindowWidth / 8, 0);
            }

            // LoadRecipePieceSet must run before the Collectibles line below, which counts the
            // pieces it adds.
            LoadBlockSet(levelNumber);
            LoadRecipePieceSet(levelNumber);
            LoadGunSet(levelNumber);

            // Collectibles equals the number of recipe pieces just loaded, so a level with none
            // gets 0.
            Charlie.CurrentLevel.Collectibles = Charlie.CurrentLevel.RecipePieceSet.Count;

            // Reads the entry at levelNumber, so level number 0 gets 12 and 63 gets 22. A number
            // outside 0–63 throws ArgumentOutOfRangeException here, after the lists have already
            // been cleared and refilled.
            Charlie.CurrentLevel.TimeTrial = timeTrials[levelNumber];
        }
    }
}
