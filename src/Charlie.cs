/*
 * Runs the game as a state machine: Update handles only the branch for currentState, and Draw
 * renders that same state, so screens change by assigning currentState here or through the static
 * setters below. Progress lives in LevelData.txt, which is read and rewritten whole. Index 0
 * counts unlocked levels, index 2 onward holds best times, indices 66 to 89 hold Locked or
 * Unlocked flags at 65 plus the achievement number, and index 90 gets the jump total. Levels start
 * from level select, pass through a cutscene at each world start, then alternate between LEVEL and
 * VICTORY. Two latches turn held buttons into single presses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;

using Charlie__Windows_.Level;
using Charlie__Windows_.Player;
using Charlie__Windows_.Menu;
using Charlie__Windows_.Camera;
using Charlie__Windows_.Controls;

namespace Charlie__Windows_
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>

    public class Charlie : Microsoft.Xna.Framework.Game
    {
        //Setting the screen size
        const float initialScreenHeight = 480f;
        /// <summary>
        /// The 800 by 480 layout size. LoadContent sets windowWidth and windowHeight from these,
        /// every position in Draw is computed against them, and transform later scales that layout
        /// to the real back buffer.
        /// </summary>
        const float initialScreenWidth = 800f;

        //Graphics objects
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Created in LoadContent and reused by every Draw call, which begins and ends it once or
        /// twice per frame depending on state and level size.
        /// </summary>
        SpriteBatch spriteBatch;

        //Level management objects
        static Level.Level level;
        /// <summary>
        /// Filled by LoadLevelSelectContent with one image per unlocked level, so index i matches
        /// level select option i. Draw indexes it with the menu's OptionPos, so it must be filled
        /// before that screen draws. It is cleared whenever the level select content manager
        /// unloads.
        /// </summary>
        List<Texture2D> levelPromos;
        /// <summary>
        /// Static so other classes reach the one player through CurrentPlayer. LoadContent builds
        /// it once, and each level load only moves it to the level's start position.
        /// </summary>
        static Player.Player player;

        //Level objects
        Texture2D playerTex;
        /// <summary>
        /// A 0-based level index. The world is currentLevelNumber / 16.
        /// </summary>
        static int currentLevelNumber = 0;
        Texture2D playerWalkTex;
        /// <summary>
        /// The texture's Name acts as a tag for which world backdrop is loaded. LoadBackground and
        /// the return-to-title paths compare it to skip reloading, so any code that replaces this
        /// texture must also set Name.
        /// </summary>
        static Texture2D background;

        //Cutscene objects
        SpriteFont giantArialFont;
        /// <summary>
        /// False when a world-opening cutscene is entered from level select, telling the cutscene
        /// branch to call LoadLevelContent before loading the level. That branch then sets it true.
        /// </summary>
        bool intermediateCutscene;

        //Game booleans
        static bool paused;
        /// <summary>
        /// Set through End. The next Update calls Exit before its other work.
        /// </summary>
        static bool exit;
        /// <summary>
        /// Set true through LevelStarted. Level select reacts by loading shared level content or
        /// routing to a cutscene. The LEVEL branch then loads the chosen level, places the player
        /// and clears this flag, skipping the rest of that frame.
        /// </summary>
        static bool levelStarted;
        /// <summary>
        /// Set through SettingsChanged. The settings branch applies the selected mode on its next
        /// pass and clears this flag, so ApplyChanges runs once per change.
        /// </summary>
        static bool settingsChanged;
        /// <summary>
        /// A latch shared by every screen for the Back, Pause and cutscene pause buttons. It is set
        /// true when a press is acted on and cleared only on a frame with the button released. A
        /// held press therefore acts once, and a Back press that leaves one screen is still latched
        /// when the next screen checks Back.
        /// </summary>
        static bool pauseKeyPressed = false;
        /// <summary>
        /// The same latch for the continue and skip buttons, used by the VICTORY, SECRET, DLC and
        /// CUTSCENE branches. A cutscene sets it on start, so a key held from the previous screen
        /// cannot skip the video.
        /// </summary>
        static bool continueKeyPressed;
        /// <summary>
        /// Set in the VICTORY branch when continue is pressed with its latch clear. When true, the
        /// same pass advances to the next level and then clears it.
        /// </summary>
        bool victoryEnded;

        //Current game state
        static State currentState = State.TITLE;

        //Menu objects
        Menu.PauseMenu pauseMenu;
        /// <summary>
        /// Menus are built once in the constructor and persist for the whole run, so their
        /// OptionPos values survive between visits unless a Back handler resets them.
        /// </summary>
        static Menu.TitleMenu titleMenu;
        static Menu.SettingsMenu settingsMenu;
        static Menu.LevelSelectMenu levelSelectMenu;
        static Menu.SoundtrackMenu soundtrackMenu;
        /// <summary>
        /// Its Options list also supplies the achievement banner text in Draw, indexed by
        /// unlockedNum - 1.
        /// </summary>
        Menu.AchievementsMenu achievementsMenu;

        //Window objects
        static int windowWidth;
        /// <summary>
        /// The settings branch does not change these. It changes transform instead, so Draw keeps
        /// working in 800 by 480 units after a resolution change.
        /// </summary>
        static int windowHeight;

        //Camera objects
        Camera.Camera camera;

        //Audio objects
        public static Song grassWorldSong;

        /// <summary>
        /// Public and static so code outside this class can play them through the type name.
        /// </summary>
        public static SoundEffect lavaDeath;
        public static SoundEffect gunshot;

        /// <summary>
        /// These three sounds, the final unlock sound and random are loaded only while
        /// LevelData.txt index 89 still reads Locked.
        /// </summary>
        static SoundEffect achievementUnlockOne;
        static SoundEffect achievementUnlockTwo;
        static SoundEffect achievementUnlockThree;
        static SoundEffect achievementUnlockBirthday;
        static SoundEffect achievementUnlockAll;

        //Content managers
        ContentManager levelSelectContentManager;
        /// <summary>
        /// Separate content managers let level select promos and cutscene videos be unloaded on
        /// their own, without disposing the main Content assets such as fonts, music and player
        /// textures.
        /// </summary>
        ContentManager cutsceneLoader;

        //Achievement timer
        static TimeSpan achievementStamp;
        /// <summary>
        /// The 1-based number of the last achievement shown. Draw reads
        /// achievementsMenu.Options[unlockedNum - 1], so a value of 4 shows option 3.
        /// </summary>
        static int unlockedNum;

        //Level completion statuses
        public static bool newBestTime;
        /// <summary>
        /// Public static flags set outside this class. Draw shows a message for each on the victory
        /// screen, and both exits from VICTORY clear them.
        /// </summary>
        public static bool timeTrialPassed;

        //Achievement randomiser
        static Random random;

        //Level loader object
        Level.LevelLoader levelLoader;

        //The game's controls
        static Controls.Controls controller;

        //Variable for game secret
        string password;

        //For game cutscenes
        Video cutscene;
        /// <summary>
        /// Plays one Video at a time. Draw pulls a frame from it each frame while its state is
        /// Playing.
        /// </summary>
        VideoPlayer cutscenePlayer;
        /// <summary>
        /// True from the frame a video starts until it ends or is skipped, so the load and Play
        /// calls run only once per cutscene.
        /// </summary>
        bool cutscenePlaying;
        /// <summary>
        /// Holds the last frame fetched by Draw, so a paused video keeps showing that frame. It is
        /// cleared when a cutscene ends.
        /// </summary>
        Texture2D videoTexture;

        //Transformation matrix
        Matrix transform;

        /// <summary>
        /// Static fields keep their values across instances, so the constructor sets each flag,
        /// menu and controller explicitly instead of leaving them at defaults.
        /// </summary>
        public Charlie()
        {
            graphics = new GraphicsDeviceManager(this);
            // Both extra managers share the game's service provider, so they reach the same
            // graphics device as Content.
            levelSelectContentManager = new ContentManager(Services);
            cutsceneLoader = new ContentManager(Services);
            Content.RootDirectory = "Content";
            levelSelectContentManager.RootDirectory = "Content";
            // Cutscene asset names such as Cutscene1 are resolved under this folder.
            cutsceneLoader.RootDirectory = "Content/Cutscenes";
            levelLoader = new LevelLoader(Services);

            //Game booleans
            paused = false;
            exit = false;
            continueKeyPressed = false;
            victoryEnded = false;
            settingsChanged = false;

            //Menu objects
            pauseMenu = new PauseMenu();
            titleMenu = new TitleMenu();
            settingsMenu = new SettingsMenu();
            achievementsMenu = new AchievementsMenu();
            soundtrackMenu = new SoundtrackMenu();
            levelSelectMenu = new LevelSelectMenu();

            //Achievement timer
            achievementStamp = new TimeSpan(0, 0, 5);

            //Level completion statuses
            newBestTime = false;
            timeTrialPassed = false;

            // Starts as a single space so password[password.Length - 1] in the level 62 check
            // always has a character to compare.
            password = " ";
            controller = new Controls.Controls();

            //Cutscene player
            cutscenePlayer = new VideoPlayer();
            cutscenePlaying = false;
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        
        protected override void Initialize()
        {
            // The camera is given the viewport as it stands here, before any resolution change
            // made in settings.
            camera = new Camera.Camera(graphics.GraphicsDevice.Viewport);

            // In XNA, base.Initialize calls LoadContent, so content and the achievement sounds are
            // already loaded when the save file check below runs.
            base.Initialize();
            
            //Checks to see if player has unlocked the April Fool's Day achievement
            if (File.ReadLines("LevelData.txt").Skip(88).Take(1).First() == "Locked")
            {
                DateTime dt = DateTime.Now;

                // Index 88 is the flag for achievement 23. It unlocks only when both the day and
                // the month from DateTime.Now match the nested tests.
                if (dt.Day == 1)
                {
                    if (DateTime.Now.Month == 4)
                    {
                        // This sound is loaded here rather than in LoadContent, just before
                        // DisplayAchievement(23) plays it.
                        achievementUnlockBirthday = Content.Load<SoundEffect>("SoundEffects/UnlockBirthday");
                        string[] temp = File.ReadAllLines("LevelData.txt");
                        // 88 is 65 plus 23, the achievement number passed next, and the whole file
                        // is written back with only that entry changed.
                        temp[88] = "Unlocked";
                        DisplayAchievement(23);
                        File.WriteAllLines("LevelData.txt", temp);
                    }
                }
            }       
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            
            //Window variables
            windowWidth = (int)initialScreenWidth;
            windowHeight = (int)initialScreenHeight;

            // An identity scale until the settings branch replaces it, so drawing in 800 by 480
            // units maps directly to the default back buffer.
            transform = Matrix.CreateScale(1);

            //Loading main menu assets
            giantArialFont = Content.Load<SpriteFont>("GiantArial");
            background = Content.Load<Texture2D>("Background");
            // Naming it Grassland lets LoadBackground and the return-to-title paths recognise the
            // default backdrop.
            background.Name = "Grassland";

            //Loading player textures
            playerTex = Content.Load<Texture2D>("Player");
            playerWalkTex = Content.Load<Texture2D>("PlayerWalk");

            //Loading songs
            grassWorldSong = Content.Load<Song>("Music/Green grass of home");

            //Loading sound effects
            gunshot = Content.Load<SoundEffect>("SoundEffects/gunshot");
            lavaDeath = Content.Load<SoundEffect>("SoundEffects/lavadeath");

            //Loads achievement unlock sound effects if not all achievements are unlocked
            if (File.ReadLines("LevelData.txt").Skip(89).Take(1).First() == "Locked")
            {
                // Index 89 is the flag for achievement 24. Once it reads Unlocked, random and
                // these sounds are not loaded.
                random = new Random();
                achievementUnlockOne = Content.Load<SoundEffect>("SoundEffects/Unlock1");
                achievementUnlockTwo = Content.Load<SoundEffect>("SoundEffects/Unlock2");
                achievementUnlockThree = Content.Load<SoundEffect>("SoundEffects/Unlock3");
                achievementUnlockAll = Content.Load<SoundEffect>("SoundEffects/UnlockAll");
            }

            currentLevelNumber = 0;

            //Level managment objects
            levelPromos = new List<Texture2D>();
            // The walk texture is passed for two constructor parameters.
            player = new Player.Player(playerTex, playerWalkTex, playerWalkTex);
            level = new Level.Level();

            // The title song loops from launch. Several paths later restart it after checking the
            // active song's name.
            MediaPlayer.Play(grassWorldSong);
            MediaPlayer.IsRepeating = true;
        }

        //Method for loading level select promo content
        private void LoadLevelSelectContent()
        {
            //Reading number of unlocked levels from text file
            int unlockedLevelNum = int.Parse(File.ReadLines("LevelData.txt").Skip(0).Take(1).First());

            //Loading level select promo content from files
            for (int i = 0; i < unlockedLevelNum; i++)
            {
                // Promos are numbered from 1, so level index i uses LevelPromos/(i + 1). With
                // index 0 of the save file at 3, this loads LevelPromos/1 to LevelPromos/3.
                string path = "LevelPromos/" + (i + 1);
                levelPromos.Add(levelSelectContentManager.Load<Texture2D>(path));
            }
        }

        /// <summary>
        /// Called whenever the game closes.
        /// </summary>
        protected override void UnloadContent()
        {
            //Updating total jumps record
            MediaPlayer.Stop();
            // The jump total is stored at index 90 only while it is 1000 or less. A larger count
            // leaves the stored entry unchanged.
            if (player.TimesJumped <= 1000)
            {
                string[] temp = File.ReadAllLines("LevelData.txt");
                temp[90] = player.TimesJumped.ToString();
                File.WriteAllLines("LevelData.txt", temp);
            }

            //Unloading all game content
            Content.Unload();
            // Level content and the two extra managers unload, and the level's collections are
            // emptied, before the game is disposed.
            levelLoader.UnloadContent();
            levelSelectContentManager.Unload();
            cutsceneLoader.Unload();
            level.RecipePieceSet.Clear();
            level.Guns.Clear();
            level.Teleporters.Clear();
            level.Blocks.Clear();
            levelPromos.Clear();
            levelLoader.TimeTrials.Clear();
            base.Dispose();
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        
        protected override void Update(GameTime gameTime)
        {
            //Closing the game
            if (exit)
            {
                // Exit only requests closing. The rest of this Update still runs.
                this.Exit();
            }

            base.Update(gameTime);
            
            //Updating achievement timer
            if (achievementStamp.TotalSeconds < 7)
            {
                // The banner clock starts at 5 seconds, and DisplayAchievement resets it to zero.
                // Draw shows the banner while the clock is under 5 seconds, and accumulation stops
                // at 7 so the value stays bounded while idle.
                achievementStamp += gameTime.ElapsedGameTime;
            }

            //Updating the game controller
            controller.Update();

            //Updating main menu
            if (currentState == State.TITLE)
            {
                //Updating title menu
                titleMenu.Update();

                //Loading level select menu content if game started
                if (titleMenu.GameStarted)
                {
                    // Promo textures load once per entry to level select. GameStarted is cleared
                    // so they are not loaded again on later frames.
                    LoadLevelSelectContent();
                    titleMenu.GameStarted = false;
                }

                //Checks if the all achievements unlocked achievement should be unlocked
                if (File.ReadLines("LevelData.txt").Skip(89).Take(1).First() == "Locked")
                {
                    // This runs every frame on the title screen while index 89 reads Locked,
                    // reading the whole file each time.
                    string[] temp = File.ReadAllLines("LevelData.txt");

                    // locked stays true only when none of indices 66 to 88, the flags for
                    // achievements 1 to 23, reads Locked. The first Locked entry ends the loop.
                    bool locked = true;
                    for (int i = 66; i < 89; i++)
                    {
                        if (temp[i] == "Locked")
                        {
                            locked = false;
                            break;
                        }
                    }

                    if (locked)
                    {
                        temp[89] = "Unlocked";
                        // Number 24 makes DisplayAchievement play the dedicated final sound rather
                        // than a random one.
                        DisplayAchievement(24);
                        File.WriteAllLines("LevelData.txt", temp);
                    }
                }
            }

            //Updating level select menu
            else if (currentState == State.LEVELSELECT)
            {
                //Updating level select menu
                levelSelectMenu.Update();

                //Return to title screen if back is pressed
                if (controller.BackButton)
                {
                    // Back acts once per press. Leaving also drops the promos and resets the
                    // cursor to the first level.
                    if (pauseKeyPressed == false)
                    {
                        currentState = State.TITLE;
                        // Unloading the manager disposes the promo textures, so the list is
                        // cleared too. It is refilled through GameStarted on the next visit.
                        levelSelectContentManager.Unload();
                        levelPromos.Clear();
                        levelSelectMenu.OptionPos = 0;
                        pauseKeyPressed = true;
                    }
                }
                else
                {
                    pauseKeyPressed = false;
                }

                // Indices 0, 16, 32 and 48 open the four worlds. For them, level select hands off
                // to the cutscene branch, which loads the level when the video ends.
                if (levelStarted == true)
                {
                    //Starts appropriate cutscene if necessary
                    if (currentLevelNumber == 0 || currentLevelNumber == 16 || currentLevelNumber == 32 || currentLevelNumber == 48)
                    {
                        //Unloads level select content
                        levelSelectContentManager.Unload();
                        levelPromos.Clear();

                        currentState = State.CUTSCENE;
                        // False tells the cutscene branch to call LoadLevelContent itself, since
                        // this path returns before the load below.
                        intermediateCutscene = false;
                        MediaPlayer.Stop();
                        // Returning skips the direct load below for this frame. On the next pass
                        // the state is already CUTSCENE.
                        return;
                    }
                }

                // Any other level loads shared level content and its world backdrop here. The
                // specific level is loaded later by the LEVEL branch, which still sees
                // levelStarted as true.
                if (levelStarted == true)
                {
                    //Unloads level select content
                    levelSelectContentManager.Unload();
                    levelPromos.Clear();

                    //Loading new level
                    levelLoader.LoadLevelContent();
                    LoadBackground();
                }
            }

            //Updating achievements menu
            else if (currentState == State.ACHIEVEMENTS)
            {
                //Updating achievements menu
                achievementsMenu.Update();

                //Resets menu if back is pressed
                if (controller.BackButton)
                {
                    // Back returns to the title through the shared latch.
                    if (pauseKeyPressed == false)
                    {
                        currentState = State.TITLE;
                        pauseKeyPressed = true;
                    }
                }
                else
                {
                    pauseKeyPressed = false;
                }
            }

            //Updating soundtrack menu
            else if (currentState == State.SOUNDTRACK)
            {
                //Updating soundtrack menu
                soundtrackMenu.Update();

                //Return to title screen if back is pressed
                if (controller.BackButton)
                {
                    if (pauseKeyPressed == false)
                    {
                        currentState = State.TITLE;
                        // The title song restarts unless it is already the active song. The match
                        // uses its content name with a backslash separator.
                        if (MediaPlayer.Queue.ActiveSong == null || MediaPlayer.Queue.ActiveSong.Name != "Music\\Green grass of home")
                        {
                            MediaPlayer.Play(grassWorldSong);
                        }
                        // The cursor is reset so the list opens at its first entry next time.
                        soundtrackMenu.OptionPos = 0;
                        pauseKeyPressed = true;
                    }
                }
                else
                {
                    pauseKeyPressed = false;
                }
            }

            //Updating settings menu
            else if (currentState == State.SETTINGS)
            {
                //Updating settings menu
                settingsMenu.Update();

                //Return to title screen if back is pressed
                if (controller.BackButton)
                {
                    if (pauseKeyPressed == false)
                    {
                        currentState = State.TITLE;
                        pauseKeyPressed = true;
                    }
                }
                else
                {
                    pauseKeyPressed = false;
                }

                //Updates graphics settings if updated
                if (settingsChanged == true)
                {
                    //Sets fullscreen if chosen
                    if (settingsMenu.Options[settingsMenu.OptionPos] == "Fullscreen")
                    {
                        // The Options entry at OptionPos decides the mode. Choosing Fullscreen
                        // leaves the preferred back buffer size as it was.
                        graphics.IsFullScreen = true;
                        graphics.ApplyChanges();
                    }
                    //Sets window size
                    else
                    {
                        // Options other than "Fullscreen" are "WIDTHxHEIGHT". For example,
                        // "1024x720" sets 1024 by 720. The transform below then scales the 800x480
                        // layout by 1.28 and 1.5.
                        string[] resNum = settingsMenu.Options[settingsMenu.OptionPos].Split('x');

                        graphics.IsFullScreen = false;
                        // int.Parse throws if either part is not a whole number, so every option
                        // other than Fullscreen must be two numbers joined by x.
                        graphics.PreferredBackBufferWidth = int.Parse(resNum[0]);
                        graphics.PreferredBackBufferHeight = int.Parse(resNum[1]);
                        graphics.ApplyChanges();
                    }

                    //Updating transformation matrix
                    transform = Matrix.CreateScale(GraphicsDevice.Viewport.Width / initialScreenWidth, GraphicsDevice.Viewport.Height / initialScreenHeight, 0f);

                    // Cleared after one application, so the mode change and the new scale are
                    // applied once per selection.
                    settingsChanged = false;
                }
            }

            //Updating game
            else if (currentState == State.LEVEL)
            {
                // The first LEVEL pass after levelStarted only loads. It loads the current index,
                // sets the matching backdrop and places the player, then returns before any
                // update, pause or camera logic runs.
                if (levelStarted == true)
                {
                    //Calls for level to be loaded
                    levelLoader.LoadLevel(currentLevelNumber);
                    LoadBackground();
                    // The player starts half a unit above StartPos. A StartPos of (40, 100) gives
                    // a position of (40, 99.5), and the int cast puts the hitbox at (40, 99).
                    player.Position = new Vector2(level.StartPos.X, level.StartPos.Y - 0.5f);
                    player.Hitbox = new Rectangle((int)player.Position.X, (int)player.Position.Y, player.Hitbox.Width, player.Hitbox.Height);
                    levelStarted = false;
                    return;
                }

                //Updates player and level if not paused
                else if (paused == false)
                {
                    // When unpaused, the level updates before the player each frame.
                    level.Update(gameTime);
                    player.Update();
                }
                //Updates pause menu if paused
                else
                {
                    //Updates pause menu
                    pauseMenu.Update();

                    //Checks if player has exited level
                    if (pauseMenu.GameExited == true)
                    {
                        //Unloads main player and tile sprite
                        levelLoader.UnloadContent();
                        
                        //Reverts background to default if changed
                        if (background.Name != "Grassland")
                        {
                            // Leaving a level from the pause menu unloads level content and
                            // restores the Grassland backdrop. GameExited is cleared so this runs
                            // once.
                            background = Content.Load<Texture2D>("Background");
                            background.Name = "Grassland";
                        }

                        pauseMenu.GameExited = false;
                    }
                    
                    //Resets pause menu if back button pressed
                    if (controller.BackButton)
                    {
                        // Back while paused resumes: the volume returns to full, and the pause
                        // menu's own SpaceKeyPressed latch is set as well.
                        if (pauseKeyPressed == false)
                        {
                            //Resuming paused game
                            MediaPlayer.Volume = 1.0f;

                            pauseKeyPressed = true;
                            paused = false;
                            pauseMenu.SpaceKeyPressed = true;
                        }
                    }
                }

                //Checks for pause
                if (controller.PauseButton)
                {
                    // Pause toggles both paused and the volume, which is 0.1 while paused and 1.0
                    // after. On a frame where Back already resumed, the latch set there prevents a
                    // second toggle here.
                    if (pauseKeyPressed == false)
                    {
                        //Pausing and lowering audio for pause effect
                        if (paused == false)
                        {
                            MediaPlayer.Volume = 0.1f;
                        }
                        //Unpause and turn player sound back to normal
                        else
                        {
                            MediaPlayer.Volume = 1.0f;
                        }

                        paused = !paused;
                        pauseKeyPressed = true;
                        pauseMenu.SpaceKeyPressed = true;
                    }
                }
                else if (!controller.BackButton)
                {
                    // Pause and Back share the latch in this state, so it clears only when neither
                    // is held.
                    pauseKeyPressed = false;
                }

                //Updating camera
                camera.Update(player);

                //Checks if level 62 secret has been pressed
                if (currentLevelNumber == 62)
                {
                    // On level 62 the first pressed key is appended in upper case only when it
                    // differs from the last character. A held key therefore adds one letter, and a
                    // doubled letter cannot be entered.
                    KeyboardState keyState = controller.KeyState;
                    Keys[] keys = keyState.GetPressedKeys();

                    if (keys.Length > 0)
                    {
                        if (password[password.Length - 1].ToString() != controller.KeyState.GetPressedKeys()[0].ToString().ToUpper())
                        {
                            password += controller.KeyState.GetPressedKeys()[0].ToString().ToUpper();
                        }
                    }

                    // Only the end of the string is checked, so earlier wrong keys do not matter.
                    // Typing I, A, M, A, W, I, M, P in order ends it with the phrase, which has no
                    // doubled letter, and the game jumps straight to VICTORY with the password
                    // reset.
                    if (password.EndsWith("IAMAWIMP"))
                    {
                        password = " ";
                        currentState = State.VICTORY;
                        level.ResetLevel();

                        //Displays secret achievement unlock if not already unlocked secret
                        if (File.ReadLines("LevelData.txt").Skip(87).Take(1).First() == "Locked")
                        {
                            //Unlocks secret achievement
                            string[] temp = File.ReadAllLines("LevelData.txt");
                            // Index 87 is achievement 22.
                            temp[87] = "Unlocked";

                            DisplayAchievement(22);

                            File.WriteAllLines("LevelData.txt", temp);
                        }
                    }
                }
            }

            //Updating level complete screen
            else if (currentState == State.VICTORY)
            {
                //Registers if continue key pressed once
                if (continueKeyPressed == false)
                {
                    // victoryEnded is set when continue is held while the latch is clear. The
                    // latch is set on every frame it was clear and cleared on any frame with
                    // continue released, so a held button fires only once.
                    if (controller.ContinueButton)
                    {
                        victoryEnded = true;
                    }

                    continueKeyPressed = true;
                }

                if (!controller.ContinueButton)
                {
                    continueKeyPressed = false;
                }

                //Updating if player wants to continue
                if (victoryEnded == true)
                {
                    //Updating stats and loading new level
                    level.ResetLevel();

                    // Both completion flags are cleared, so the next victory screen starts without
                    // their messages.
                    if (newBestTime)
                    {
                        newBestTime = false;
                    }

                    if (timeTrialPassed)
                    {
                        timeTrialPassed = false;
                    }

                    //Bool for unlocked level
                    int unlockedLevelNum = int.Parse(File.ReadLines("LevelData.txt").Skip(0).Take(1).First());
                    // Only beating the highest unlocked level unlocks another. With index 0 of the
                    // save file at 5, finishing level index 4 sets increaseLevel, while replaying
                    // index 2 does not.
                    bool increaseLevel;
                    if (currentLevelNumber == unlockedLevelNum - 1)
                    {
                        increaseLevel = true;
                    }
                    else
                    {
                        increaseLevel = false;
                    }

                    //Additional check if player has just beat Karol
                    if (currentLevelNumber == 63 && File.ReadLines("LevelData.txt").Skip(69).Take(1).First() == "Locked")
                    {
                        //Unlocks Karol achievement
                        string[] temp = File.ReadAllLines("LevelData.txt");
                        // Index 69 is achievement 4, given for finishing level index 63 whether or
                        // not that finish unlocked anything.
                        temp[69] = "Unlocked";
                        DisplayAchievement(4);
                        File.WriteAllLines("LevelData.txt", temp);
                    }

                    //Updates level select menu if necessary
                    if (increaseLevel == true && unlockedLevelNum < levelSelectMenu.LevelNames.Count)
                    {
                        // A new option is added only while the unlocked count is below the number
                        // of level names. With 5 unlocked, "Level 6" is added and index 0 becomes
                        // 6.
                        levelSelectMenu.Options.Add("Level " + (unlockedLevelNum + 1));

                        //Updates level info and unlocks 100% Completion achievement if necessary
                        string[] text = File.ReadAllLines("LevelData.txt");
                        text[0] = (unlockedLevelNum + 1).ToString();

                        // Finishing level indices 15, 31 and 47, the last of the first three
                        // worlds, sets indices 66, 67 and 68, achievements 1 to 3. This check runs
                        // only when the finish also unlocked a level.
                        if (text[66] == "Locked" && currentLevelNumber == 15)
                        {
                            text[66] = "Unlocked";
                            DisplayAchievement(1);
                        }
                        else if (text[67] == "Locked" && currentLevelNumber == 31)
                        {
                            text[67] = "Unlocked";
                            DisplayAchievement(2);
                        }
                        else if (text[68] == "Locked" && currentLevelNumber == 47)
                        {
                            text[68] = "Unlocked";
                            DisplayAchievement(3);
                        }
                        
                        // The file is always rewritten here, because index 0 always changes in
                        // this block.
                        File.WriteAllLines("LevelData.txt", text);

                    }

                    //Resetting level
                    currentLevelNumber++;
                    // Jump state is reset before anything loads: JumpKeyPressed is set and Jumping
                    // is cleared.
                    player.JumpKeyPressed = true;
                    player.Jumping = false;

                    //Plays final cutscene if game completed or loads next level
                    if (currentLevelNumber >= levelSelectMenu.Options.Count)
                    {
                        // When the new index has no level select option, the closing cutscene
                        // plays. The CUTSCENE branch picks it because currentLevelNumber is not
                        // below Options.Count.
                        currentState = State.CUTSCENE;
                        levelLoader.UnloadContent();

                        //Reverts background to default if changed
                        if (background.Name != "Grassland")
                        {
                            background = Content.Load<Texture2D>("Background");
                            background.Name = "Grassland";
                        }

                        //Stops music
                        MediaPlayer.Stop();
                    }
                    else if (currentLevelNumber == 16 || currentLevelNumber == 32 || currentLevelNumber == 48)
                    {
                        // No level is loaded here. The cutscene branch loads currentLevelNumber once
                        // the video ends or is skipped.
                        currentState = State.CUTSCENE;

                        //Stops music
                        MediaPlayer.Stop();
                    }
                    else
                    {
                        // For levels inside a world, the next level loads immediately with the
                        // same start placement as the LEVEL branch.
                        levelLoader.LoadLevel(currentLevelNumber);
                        LoadBackground();
                        player.Position = new Vector2(level.StartPos.X, level.StartPos.Y - 0.5f);
                        player.Hitbox = new Rectangle((int)player.Position.X, (int)player.Position.Y, player.Hitbox.Width, player.Hitbox.Height);
                        currentState = State.LEVEL;
                    }

                    // Both victory flags are cleared, so the next victory screen needs a new
                    // press.
                    continueKeyPressed = false;
                    victoryEnded = false;
                }
                else
                {
                    // Back from the victory screen resets the level, clears both flags, unloads
                    // level content, restores Grassland and restarts the title song if another
                    // song is active. Back is read here without the pauseKeyPressed latch.
                    if (controller.BackButton)
                    {
                        currentState = State.TITLE;
                        level.ResetLevel();

                        if (newBestTime)
                        {
                            newBestTime = false;
                        }

                        if (timeTrialPassed)
                        {
                            timeTrialPassed = false;
                        }

                        levelLoader.UnloadContent();

                        //Reverts background to default if changed
                        if (background.Name != "Grassland")
                        {
                            background = Content.Load<Texture2D>("Background");
                            background.Name = "Grassland";
                        }

                        if (MediaPlayer.Queue.ActiveSong.Name != "Music\\Green grass of home")
                        {
                            MediaPlayer.Play(grassWorldSong);
                        }
                    }
                }
            }

            //Updating secret credits screen
            else if (currentState == State.SECRET)
            {
                //Resets screen if back is pressed
                if (controller.BackButton || controller.ContinueButton)
                {
                    // Either Back or Continue leaves the credits. Both latches are set so the same
                    // press does not act again on the title screen.
                    if (pauseKeyPressed == false)
                    {
                        currentState = State.TITLE;
                        levelLoader.UnloadContent();

                        //Reverts background to default if changed
                        if (background.Name != "Grassland")
                        {
                            background = Content.Load<Texture2D>("Background");
                            background.Name = "Grassland";
                        }

                        pauseKeyPressed = true;
                        continueKeyPressed = true;
                    }
                }
                else
                {
                    // Both latches clear only on a frame with neither button held.
                    pauseKeyPressed = false;
                    continueKeyPressed = false;
                }
            }

            //Updating DLC shop screen
            else if (currentState == State.DLC)
            {
                //Checks if player has bought Malibu Action Hero
                if (controller.ContinueButton)
                {
                    // Continue unlocks achievement 6 through index 71, at most once. Later presses
                    // find the entry Unlocked and do nothing, and Draw reads the same entry to
                    // choose its text.
                    if (continueKeyPressed == false)
                    {
                        continueKeyPressed = true;

                        //Unlocks Malibu Action Hero achievement if not already unlocked
                        if (File.ReadLines("LevelData.txt").Skip(71).Take(1).First() == "Locked")
                        {
                            string[] temp = File.ReadAllLines("LevelData.txt");
                            temp[71] = "Unlocked";
                            DisplayAchievement(6);
                            File.WriteAllLines("LevelData.txt", temp);
                        }    
                    }
                }
                else
                {
                    continueKeyPressed = false;
                }

                //Returns to main title screen if back pressed
                if (controller.BackButton)
                {
                    // Back is latched separately from continue, so the two buttons work
                    // independently on this screen.
                    if (pauseKeyPressed == false)
                    {
                        currentState = State.TITLE;
                        pauseKeyPressed = true;
                    }
                }
                else
                {
                    pauseKeyPressed = false;
                }
            }

            //Updating cutscene
            else if (currentState == State.CUTSCENE)
            {
                //Handles cutscenes before a world
                if (currentLevelNumber < levelSelectMenu.Options.Count)
                {
                    //Loads and plays cutscene if necessary
                    if (cutscenePlaying == false)
                    {
                        //Loading appropriate cutscene
                        if (currentLevelNumber == 0)
                        {
                            // Each world opener maps to a video by index: 0 to Cutscene1, 16 to
                            // Cutscene2, 32 to Cutscene3 and 48 to Cutscene4.
                            cutscene = cutsceneLoader.Load<Video>("Cutscene1");
                        }
                        else if (currentLevelNumber == 16)
                        {
                            cutscene = cutsceneLoader.Load<Video>("Cutscene2");
                        }
                        else if (currentLevelNumber == 32)
                        {
                            cutscene = cutsceneLoader.Load<Video>("Cutscene3");
                        }
                        else if (currentLevelNumber == 48)
                        {
                            cutscene = cutsceneLoader.Load<Video>("Cutscene4");
                        }

                        //Playing cutscene
                        cutscenePlayer.Play(cutscene);
                        // Playback and the load above run once, because cutscenePlaying stays true
                        // until the video ends or is skipped.
                        cutscenePlaying = true;

                        //Prevents cutscene from being skipped from level select screen
                        continueKeyPressed = true;
                    }

                    //Unlocks cutscene skipping if continue key not pressed
                    if (continueKeyPressed == true && !controller.SkipCutscene)
                    {
                        // The skip latch clears only after the skip key has been released since
                        // the video began.
                        continueKeyPressed = false;
                    }

                    //Starts level if cutscene skipped or finished
                    if ((cutscenePlayer.State != MediaState.Paused && controller.SkipCutscene == true && continueKeyPressed == false) || cutscenePlayer.State == MediaState.Stopped)
                    {
                        // This runs when a skip is allowed (not paused, skip held, latch clear) or
                        // when the video has stopped on its own. Either way playback stops, the
                        // videos unload and the level at currentLevelNumber loads.
                        cutscenePlayer.Stop();
                        cutsceneLoader.Unload();
                        cutscenePlaying = false;

                        if (intermediateCutscene == false)
                        {
                            // LoadLevelContent runs here only while intermediateCutscene is false.
                            // Setting it to true skips the call on later cutscenes until level
                            // select clears it again.
                            levelLoader.LoadLevelContent();
                            intermediateCutscene = true;
                        }

                        levelLoader.LoadLevel(currentLevelNumber);
                        LoadBackground();
                        player.Position = new Vector2(level.StartPos.X, level.StartPos.Y - 0.5f);
                        player.Hitbox = new Rectangle((int)player.Position.X, (int)player.Position.Y, player.Hitbox.Width, player.Hitbox.Height);
                        currentState = State.LEVEL;

                        // The world song restarts, since music was stopped before the cutscene.
                        MediaPlayer.Play(grassWorldSong);

                        //Resetting cutscene texture for memory efficiency
                        videoTexture = null;
                    }
                    else
                    {
                        //Pauses cutscene if pause button pressed
                        if (controller.PauseCutscene == true)
                        {
                            if (pauseKeyPressed == false)
                            {
                                // Each fresh press of the pause key switches between Pause and
                                // Resume, using the shared pauseKeyPressed latch.
                                if (cutscenePlayer.State != MediaState.Paused)
                                {
                                    cutscenePlayer.Pause();
                                }
                                else
                                {
                                    cutscenePlayer.Resume();
                                }

                                pauseKeyPressed = true;
                            }
                        }
                        else
                        {
                            pauseKeyPressed = false;
                        }
                    }
                }
                //Handles final level cutscene
                else
                {
                    //Loads and plays cutscene if necessary
                    if (cutscenePlaying == false)
                    {
                        //Loading appropriate cutscene
                        cutscene = cutsceneLoader.Load<Video>("Cutscene5");

                        //Playing final cutscene
                        cutscenePlayer.Play(cutscene);
                        // The closing video loads and plays once, with the same skip latch as the
                        // world openers.
                        cutscenePlaying = true;

                        //Prevents cutscene from being skipped from level select screen
                        continueKeyPressed = true;
                    }

                    //Unlocks cutscene skipping if continue key not pressed
                    if (continueKeyPressed == true && !controller.SkipCutscene)
                    {
                        continueKeyPressed = false;
                    }

                    //Ends game if cutscene skipped or finished
                    if ((cutscenePlayer.State != MediaState.Paused && controller.SkipCutscene == true && continueKeyPressed == false) || cutscenePlayer.State == MediaState.Stopped)
                    {
                        // The closing video returns to the title screen, where the title song
                        // restarts.
                        currentState = State.TITLE;
                        cutscenePlayer.Stop();
                        cutsceneLoader.Unload();
                        cutscenePlaying = false;

                        MediaPlayer.Play(grassWorldSong);

                        //Resetting cutscene texture for memory efficiency
                        videoTexture = null;
                    }
                    else
                    {
                        //Pauses cutscene if pause button pressed
                        if (controller.PauseCutscene == true)
                        {
                            if (pauseKeyPressed == false)
                            {
                                if (cutscenePlayer.State != MediaState.Paused)
                                {
                                    cutscenePlayer.Pause();
                                }
                                else
                                {
                                    cutscenePlayer.Resume();
                                }

                                pauseKeyPressed = true;
                            }
                        }
                        else
                        {
                            pauseKeyPressed = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        
        protected override void Draw(GameTime gameTime)
        {
            // Draw branches on the same currentState that Update used. Every branch draws in 800
            // by 480 layout units and relies on transform for scaling.
            GraphicsDevice.Clear(Color.CornflowerBlue);
            base.Draw(gameTime);

            //Drawing level background
            if (currentState == State.LEVEL)
            {
                // In levels the backdrop gets its own batch first, without the camera, so it stays
                // fixed while the level scrolls.
                spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, transform);

                //Drawing non-scrolling background
                spriteBatch.Draw(background, new Rectangle(0, 0, windowWidth, windowHeight), Color.White);
                spriteBatch.End();
            }

            //Starting sprite batch
            if (currentState == State.LEVEL)
            {
                //Adding camera matrix for larger level
                if (level.Area.Width > windowWidth || level.Area.Height > windowHeight)
                {
                    // The camera matrix applies first and transform second. This happens only when
                    // the level is larger than the layout in either direction, so smaller levels
                    // draw without camera movement.
                    spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, null, null, null, null, camera.transform * transform);
                }
                //Initialising sprite batch as normal
                else
                {
                    spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, transform);
                }
            }
            else
            {
                // Every other state draws with the scale alone.
                spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, transform);
            }

            //Drawing menus
            if (currentState == State.TITLE)
            {
                //Drawing non-scrolling title sprite background
                spriteBatch.Draw(background, new Rectangle(0, 0, windowWidth, windowHeight), Color.White);

                //Drawing title text on menu position
                spriteBatch.DrawString(giantArialFont, "Charlie The Chocoholic (Beta)", new Vector2(windowWidth / 2 - 8 * ("Charlie The Chocoholic (Beta)").Length, windowHeight / 20), Color.Red);

                // The title above is centred by estimate at half the width minus 8 per character,
                // so the 29-character title starts at 400 - 232 = 168. The menu begins a third of
                // the way down, at 160 for a height of 480.
                titleMenu.Draw(spriteBatch, giantArialFont, (windowHeight / 3));
            }
            else if (currentState == State.LEVELSELECT)
            {
                // The promo, name and time trial come from lists indexed by OptionPos. The promo
                // fills 384 by 230 from (400, 48) at the default size. Whole time trials get ".00"
                // and others get a trailing "0", so 12 shows as 12.00 and 12.5 as 12.50. The best
                // time is read from save file index OptionPos + 2, so level 0 reads index 2.
                levelSelectMenu.Draw(spriteBatch, giantArialFont);
                
                //Drawing level select promo picture
                spriteBatch.Draw(levelPromos[levelSelectMenu.OptionPos], new Rectangle((int)(windowWidth * 0.50), windowHeight / 10, (int)(windowWidth * 0.48), (int)(windowHeight * 0.48)), Color.White);
                
                //Drawing text for level name
                spriteBatch.DrawString(giantArialFont, levelSelectMenu.LevelNames[levelSelectMenu.OptionPos], new Vector2(windowWidth * 0.50f, windowHeight * 0.60f), Color.White, 0, new Vector2(0, 0), 0.8f, SpriteEffects.None, 0);

                //Drawing text for level's time trial, appends ".00" if an integer
                if (levelLoader.TimeTrials[levelSelectMenu.OptionPos] % 1 == 0)
                spriteBatch.DrawString(giantArialFont, "Time trial: " + levelLoader.TimeTrials[levelSelectMenu.OptionPos] + ".00", new Vector2(windowWidth * 0.50f, windowHeight * 0.70f), Color.White, 0, new Vector2(0, 0), 0.7f, SpriteEffects.None, 0);
                else
                spriteBatch.DrawString(giantArialFont, "Time trial: " + levelLoader.TimeTrials[levelSelectMenu.OptionPos] + "0", new Vector2(windowWidth * 0.50f, windowHeight * 0.70f), Color.White, 0, new Vector2(0, 0), 0.7f, SpriteEffects.None, 0);

                //Drawing text for player's best time
                spriteBatch.DrawString(giantArialFont, "Best time: " + File.ReadLines("LevelData.txt").Skip(levelSelectMenu.OptionPos + 2).Take(1).First(), new Vector2(windowWidth * 0.50f, windowHeight * 0.78f), Color.White, 0, new Vector2(0, 0), 0.7f, SpriteEffects.None, 0);
            }
            else if (currentState == State.SOUNDTRACK)
            {
                // The soundtrack list starts a tenth of the way down, at 48 for a height of 480.
                soundtrackMenu.Draw(spriteBatch, giantArialFont, (windowHeight / 10));
            }
            else if (currentState == State.ACHIEVEMENTS)
            {
                achievementsMenu.Draw(spriteBatch, giantArialFont);
            }
            else if (currentState == State.SETTINGS)
            {
                settingsMenu.Draw(spriteBatch, giantArialFont);
            }
            else if (currentState == State.LEVEL)
            {
                // While levelStarted is still true, nothing level-related is drawn. This covers
                // the frame between selection and the LEVEL branch's load.
                if (levelStarted == false)
                {
                    //Drawing tiles and player
                    level.Draw(spriteBatch);

                    //Staring new sprite batch to draw text and menus, excluding camera matrix, to ensure that text does not move from screen
                    if (level.Area.Width > windowWidth || level.Area.Height > windowHeight)
                    {
                        // When the camera was applied, the batch restarts without it so the pause
                        // menu and HUD stay fixed on screen.
                        spriteBatch.End();
                        spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, transform);
                    }

                    //Drawing pause menu
                    if (paused == true)
                    {
                        pauseMenu.Draw(spriteBatch, giantArialFont, (windowHeight / 3));
                    }

                    // HUD numbers are 1-based for display, so currentLevelNumber 0 shows "Level 1".
                    spriteBatch.DrawString(giantArialFont, "Level " + (currentLevelNumber + 1), new Vector2(windowWidth * 0.0375f, windowHeight * 0.0625f), Color.Red, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                    // Pieces show as collected over total. Time is rounded to two places, so
                    // 12.3456 seconds shows as 12.35.
                    spriteBatch.DrawString(giantArialFont, "Recipe pieces collected: " + level.PiecesCollected.ToString() + "/" + level.Collectibles.ToString(), new Vector2(windowWidth * 0.0375f, windowHeight * 0.125f), Color.Red, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                    spriteBatch.DrawString(giantArialFont, "Time: " + Math.Round(level.CurrentTime.TotalSeconds, 2).ToString(), new Vector2(windowWidth * 0.0375f, windowHeight * 0.1875f), Color.Red, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
            }
            else if (currentState == State.VICTORY)
            {
                //Draws victory screen
                spriteBatch.Draw(playerTex, new Vector2(windowWidth / 2 - playerTex.Width / 2, windowHeight * 0.385f), Color.White);
                // The player sprite sits near the centre, and eight recipe textures are placed
                // around it at fixed fractions of the layout.
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth / 2 - levelLoader.RecipeTex.Width / 2, windowHeight / 4), Color.White);
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth / 2 - levelLoader.RecipeTex.Width / 2, windowHeight * 0.55f), Color.White);
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth * 0.385f, windowHeight * 0.385f), Color.White);
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth * 0.575f, windowHeight * 0.385f), Color.White);
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth * 0.42f, windowHeight * 0.305f), Color.White);
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth * 0.42f, windowHeight * 0.485f), Color.White);
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth * 0.5375f, windowHeight * 0.485f), Color.White);
                spriteBatch.Draw(levelLoader.RecipeTex, new Vector2(windowWidth * 0.5375f, windowHeight * 0.305f), Color.White);
                
                //Drawing victory message
                spriteBatch.DrawString(giantArialFont, "YOU'RE WINNER!", new Vector2(windowWidth / 2 - 11 * ("YOU'RE WINNER!").Length, windowHeight * 0.1f), Color.Yellow);

                //Drawing best time update message
                if (newBestTime == true)
                {
                    // The message is centred by estimate: x is half the width minus 5 per
                    // character, which suits the half scale.
                    spriteBatch.DrawString(giantArialFont, "New best time: " + (Math.Round(level.CurrentTime.TotalSeconds, 2)).ToString(), new Vector2(windowWidth / 2 - 5 * ("New best time: " + (Math.Round(level.CurrentTime.TotalSeconds, 2)).ToString()).Length, windowHeight * 0.7f), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }

                //Drawing time trial passed message
                if (timeTrialPassed == true)
                {
                    spriteBatch.DrawString(giantArialFont, "Time trial passed!", new Vector2(windowWidth / 2 - 90, windowHeight * 0.75f), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
            }
            else if (currentState == State.SECRET)
            {
                //Drawing credits text
                spriteBatch.DrawString(giantArialFont, "Oh, snap! You found the secret credits screen! :D", new Vector2(30, 30), Color.Yellow);
                // Credit lines sit at fixed pixel positions 30 apart at half scale, independent of
                // the window size.
                spriteBatch.DrawString(giantArialFont, "Programming: Alex Morgan", new Vector2(30, 110), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.DrawString(giantArialFont, "Game design: Alex Morgan", new Vector2(30, 140), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.DrawString(giantArialFont, "Graphics: Alex Morgan (Why yes, they are rubbish. I can't draw. :P)", new Vector2(30, 170), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.DrawString(giantArialFont, "Music: Sam Rivers", new Vector2(30, 200), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.DrawString(giantArialFont, "Special thanks to Team Meat for inspiring me to make this game.", new Vector2(30, 230), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.DrawString(giantArialFont, "Extra special thanks to my university lecturers for teaching me to code.", new Vector2(30, 260), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.DrawString(giantArialFont, "Ultra special thanks to my friends and family for being supportive. :)", new Vector2(30, 290), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
            }
            else if (currentState == State.DLC)
            {
                //Drawing significant text if DLC not purchased already
                if (File.ReadLines("LevelData.txt").Skip(71).Take(1).First() == "Locked")
                {
                    // Index 71, achievement 6, chooses which store text appears.
                    spriteBatch.DrawString(giantArialFont, "Welcome to the store. Now gimme yo' money!", new Vector2(windowWidth / 40, windowHeight * 0.1f), Color.Yellow);
                    spriteBatch.DrawString(giantArialFont, "Achievement x 1", new Vector2(windowWidth / 2 - 5 * ("Achievement x 1").Length, windowHeight / 2), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                    spriteBatch.DrawString(giantArialFont, "$0.00", new Vector2(windowWidth / 2 - 5 * ("$0.00").Length, windowHeight * 0.55f), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                }
                //Drawing significant text if DLC purchased already
                else
                {
                    spriteBatch.DrawString(giantArialFont, "Thanks for cleaning out the store, sucker!", new Vector2(windowWidth / 2 - 330, windowHeight * 0.4f), Color.Yellow);
                }
            }
            else if (currentState == State.CUTSCENE)
            {
                //Drawing cutscene
                if (cutscenePlayer.State == MediaState.Playing)
                {
                    // A frame is fetched only while the video is playing. When paused, the last
                    // stored frame keeps showing.
                    videoTexture = cutscenePlayer.GetTexture();
                }
                
                if (videoTexture != null)
                {
                    // The frame stretches to the full layout, then transform scales it to the back
                    // buffer.
                    spriteBatch.Draw(videoTexture, new Rectangle(0, 0, windowWidth, windowHeight), Color.White);
                }
            }

            //Drawing achievement unlock text
            if (achievementStamp.TotalSeconds < 5)
            {
                // Only the text before the first '-' of the achievement's menu entry is shown, and
                // unlockedNum is 1-based.
                string[] text = achievementsMenu.Options[unlockedNum - 1].Split('-');

                spriteBatch.DrawString(giantArialFont, "Achievement unlocked!", new Vector2(windowWidth * 0.0375f, windowHeight * 0.8f), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
                spriteBatch.DrawString(giantArialFont, text[0], new Vector2(windowWidth * 0.0375f, windowHeight * 0.85f), Color.Yellow, 0, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);
            }

            // One End closes whichever batch is open at this point.
            spriteBatch.End();
        }

        //Method for loading background textures
        private void LoadBackground()
        {
            //For loading Grassland background
            if (currentLevelNumber >= 0 && currentLevelNumber < 16 && background.Name != "Grassland")
            {
                // Each world is 16 levels long, so index 20 (20 / 16 = 1) gets the Cave backdrop.
                // Each branch also requires a different Name, so a backdrop that is already loaded
                // is kept without another Content.Load.
                background = Content.Load<Texture2D>("Background");
                background.Name = "Grassland";
            }
            //For loading Cave background
            else if (currentLevelNumber >= 16 && currentLevelNumber < 32 && background.Name != "Cave")
            {
                background = Content.Load<Texture2D>("CaveBackground");
                background.Name = "Cave";
            }
            //For loading Graveyard background
            else if (currentLevelNumber >= 32 && currentLevelNumber < 48 && background.Name != "Graveyard")
            {
                background = Content.Load<Texture2D>("GraveyardBackground");
                background.Name = "Graveyard";
            }
            //For loading Factory background
            else if (currentLevelNumber >= 48 && currentLevelNumber < 64 && background.Name != "Factory")
            {
                // An index outside 0 to 63 matches no branch and keeps the current backdrop.
                background = Content.Load<Texture2D>("FactoryBackground");
                background.Name = "Factory";
            }
        }

        //Method for displaying unlocked achievements
        public static void DisplayAchievement(int unlock)
        {
            // A zero TimeSpan restarts the banner clock that Update advances and Draw tests
            // against 5 seconds.
            achievementStamp = new TimeSpan();

            unlockedNum = unlock;

            //Checks index of unlocked achievement for certain special sounds
            if (unlock == 23)
            {
                // Achievements 23 and 24 have their own sounds. All others pick one of three at
                // random.
                achievementUnlockBirthday.Play();
            }
            else if (unlock == 24)
            {
                achievementUnlockAll.Play();
            }
            //Plays generic unlock sounds
            else
            {
                // Next(1, 4) excludes its upper bound, so randomNum is 1, 2 or 3 with equal
                // chance.
                int randomNum = random.Next(1, 4);

                if (randomNum == 1)
                {
                    achievementUnlockOne.Play();
                }
                else if (randomNum == 2)
                {
                    achievementUnlockTwo.Play();
                }
                else
                {
                    achievementUnlockThree.Play();
                }
            }
        }

        //Getter and setter methods
        public static Player.Player CurrentPlayer
        {
            get
            {
                return player;
            }
        }

        /// <summary>
        /// Setting Paused from outside does not change the music volume. Only the pause toggle in
        /// Update lowers and restores it.
        /// </summary>
        public static bool Paused
        {
            set
            {
                paused = value;
            }
        }

        /// <summary>
        /// Setting End makes the next Update call Exit.
        /// </summary>
        public static bool End
        {
            set
            {
                exit = value;
            }
        }

        /// <summary>
        /// Setting a latch to true makes the current screen ignore that button until it is
        /// released.
        /// </summary>
        public static bool ContinueKeyPressed
        {
            set
            {
                continueKeyPressed = value;
            }
        }

        public static bool PauseKeyPressed
        {
            set
            {
                pauseKeyPressed = value;
            }
        }

        public static Level.Level CurrentLevel
        {
            get
            {
                return level;
            }
        }

        /// <summary>
        /// Update and Draw test currentState against these values in else-if chains. A value with
        /// no branch updates nothing and draws only the cleared screen and any achievement banner.
        /// </summary>
        public enum State
        {
            /// <summary>
            /// CUTSCENE covers both world openers and the final video. Its branch in Update tells
            /// them apart by currentLevelNumber.
            /// </summary>
            TITLE, LEVELSELECT, ACHIEVEMENTS, SETTINGS, LEVEL, VICTORY, SECRET, DLC, SOUNDTRACK, CUTSCENE
        }

        /// <summary>
        /// The target state's content is not loaded here. Level select promos, for example, come
        /// from the GameStarted check in the title branch.
        /// </summary>
        public static State CurrentState
        {
            set
            {
                currentState = value;
            }
        }

        public static Texture2D Background
        {
            get
            {
                return background;
            }
        }

        /// <summary>
        /// Changing WindowWidth or WindowHeight moves layout positions in Draw, but not transform
        /// or the back buffer.
        /// </summary>
        public static int WindowWidth
        {
            get
            {
                return windowWidth;
            }

            set
            {
                windowWidth = value;
            }
        }

        public static int WindowHeight
        {
            get
            {
                return windowHeight;
            }

            set
            {
                windowHeight = value;
            }
        }

        /// <summary>
        /// The 0-based index that the LEVEL, cutscene and backdrop logic use to choose what to load
        /// next.
        /// </summary>
        public static int CurrentLevelNumber
        {
            get
            {
                return currentLevelNumber;
            }

            set
            {
                currentLevelNumber = value;
            }
        }

        public static TitleMenu GameTitleMenu
        {
            get
            {
                return titleMenu;
            }
        }

        public static LevelSelectMenu GameLevelMenu
        {
            get
            {
                return levelSelectMenu;
            }
        }

        public static SettingsMenu SettingsMenu
        {
            get
            {
                return settingsMenu;
            }
        }

        public static SoundtrackMenu SoundtrackMenu
        {
            get
            {
                return soundtrackMenu;
            }
        }

        /// <summary>
        /// Setting LevelStarted to true starts the load sequence handled by the level select and
        /// LEVEL branches.
        /// </summary>
        public static bool LevelStarted
        {
            set
            {
                levelStarted = value;
            }
        }

        /// <summary>
        /// Setting SettingsChanged to true makes the settings branch apply the option at the menu's
        /// current OptionPos.
        /// </summary>
        public static bool SettingsChanged
        {
            set
            {
                settingsChanged = value;
            }
        }

        /// <summary>
        /// The controller updates once near the start of each Update, so button states read
        /// anywhere later in that pass agree.
        /// </summary>
        public static Controls.Controls Controller
        {
            get
            {
                return controller;
            }
        }
    }
}
