using System;
using System.Diagnostics;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;
using Charlie__Windows_.Block;
using static Charlie__Windows_.Charlie;
using static Charlie__Windows_.Tests.GameDriver;

namespace Charlie__Windows_.Tests
{
    /// <summary>The rules under what a player does: levels, hazards, level parts, time trials, unlocking, cutscenes, menus.</summary>
    public class RuleTests
    {
        /// <summary>
        /// The game is expected to see every piece collected in the next frame and switch to
        /// VICTORY.
        /// </summary>
        static void Win(GameDriver play)
        {
            CurrentLevel.PiecesCollected = CurrentLevel.Collectibles;
            play.Frames(1);
        }

        /// <summary>Steps the level until it resets, for at most the given frames; returns the frames stepped.</summary>
        static int FramesUntilReset(GameDriver play, int limit)
        {
            // The timer is read before each frame, and the loop ends when it is lower afterwards
            // or when limit frames have passed without a reset. A reset on frame n returns n - 1,
            // because the short-circuit skips ++frames. With no reset, the loop returns the limit
            // itself, so a result equal to the limit means the level never reset.
            TimeSpan time;
            int frames = 0;
            do
            {
                time = CurrentLevel.CurrentTime;
                play.Frames(1);
            } while (CurrentLevel.CurrentTime >= time && ++frames < limit);
            return frames;
        }

        [Fact]
        public void AllSixtyFourLevelsLoadAndTheCameraFollowsOnLargeOnesAndTheirStartIsSafe()
        {
            using var play = new GameDriver((0, "64"));
            for (int level = 0; level < 64; level++)
            {
                play.StartLevel(level);
                Assert.Equal(State.LEVEL, play.State);
                Assert.Equal(level, CurrentLevelNumber);
                Assert.True(CurrentLevel.Collectibles > 0, $"level {level + 1}");
                // Distinct removes repeated block objects, so the count only matches if no block
                // is listed twice.
                Assert.True(CurrentLevel.Blocks.Distinct().Count() == CurrentLevel.Blocks.Count, $"level {level + 1} holds a block twice");
                // A level wider than 800 or taller than 480 must move the camera off zero; smaller
                // levels must leave its translation at zero.
                bool large = CurrentLevel.Area.Width > 800 || CurrentLevel.Area.Height > 480;
                Assert.Equal(large, play.Field<Camera.Camera>("camera").transform.Translation != Vector3.Zero);
                // A full 100 frames with no input and no reset show the start position is safe.
                Assert.True(FramesUntilReset(play, 100) == 100, $"level {level + 1} resets where it starts");
                play.ExitToTitle();
            }
        }

        [Fact]
        public void InLevel64ThePlayerWhoDoesNothingLandsOnTheConveyorsAndOutlivesTheFirstLaser()
        {
            using var play = new GameDriver((0, "64"));
            play.StartLevel(63);
            // The first conveyor in block order is the one the idle player lands on.
            Conveyor first = CurrentLevel.Blocks.OfType<Conveyor>().First();

            // The first laser fires from its 120th frame to its 240th.
            Assert.Equal(240, FramesUntilReset(play, 240));
            // Standing on the conveyor puts the player's hitbox one pixel above its top.
            Assert.Equal(first.Rect.Y - CurrentPlayer.Hitbox.Height - 1, CurrentPlayer.Position.Y);
            // The player ends more than the conveyor's width right of the start, so he was carried
            // along it.
            Assert.True(CurrentPlayer.Position.X > CurrentLevel.StartPos.X + first.Rect.Width);
        }

        /// <summary>
        /// Each row gives a level index, a hazard, and the save line of that hazard's achievement.
        /// </summary>
        [Theory]
        [InlineData(5, "spike", 80)]
        [InlineData(18, "lava", 83)]
        [InlineData(32, "ghost", 84)]
        [InlineData(16, "stalactite", 82)]
        [InlineData(8, "bullet", 81)]
        [InlineData(35, "slime", 85)]
        [InlineData(50, "laser", 86)]
        [InlineData(0, "outside", 79)]
        public void EachHazardResetsTheLevelAndUnlocksItsAchievementOnce(int level, string hazard, int line)
        {
            using var play = new GameDriver((0, "64"));
            play.StartLevel(level);
            // Two deaths are run: the first must unlock the achievement, and the second must not
            // stamp it again.
            for (int death = 0; death < 2; death++)
            {
                play.Frames(20);
                // Bullet, laser, slime and outside rows fall to the stalactite case, and only the
                // stalactite branch uses its rectangle; Rectangle.Empty covers levels without one.
                Rectangle block = hazard switch
                {
                    "spike" => CurrentLevel.Blocks.OfType<SpikeBlock>().First().Rect,
                    "lava" => CurrentLevel.Blocks.OfType<LavaBlock>().First().Rect,
                    "ghost" => CurrentLevel.Blocks.OfType<Ghost>().First().Rect,
                    _ => CurrentLevel.Blocks.OfType<StalactiteBlock>().FirstOrDefault()?.Rect ?? Rectangle.Empty,
                };
                // The stalactite row places the player inside its lower quarter. Guns put him 4
                // pixels right of the first gun at his current height, and outside puts him 200
                // pixels below the level area. Slime leaves him where he is, so the slime must
                // reach him within 400 frames.
                if (hazard == "stalactite")
                    MoveTo(block.X + 4, block.Y + block.Height * 3 / 4);
                else if (hazard == "bullet" || hazard == "laser")
                    MoveTo(((Vector2)Get(CurrentLevel.Guns[0], "m_position")).X + 4, CurrentPlayer.Position.Y);
                else if (hazard == "outside")
                    MoveTo(CurrentLevel.StartPos.X, CurrentLevel.Area.Bottom + 200);
                else if (hazard != "slime")
                    MoveTo(block.X, block.Y);

                Assert.True(FramesUntilReset(play, 400) < 400, "the level was not reset");
                Assert.Equal("Unlocked", Save[line]);
                // For the spike row, 80 - 65 gives an expected count of 15.
                Assert.Equal(line - 65, play.Field<int>("unlockedNum"));
                // After the second death the stamp must be older than 0.1 seconds, which shows the
                // achievement was not stamped again.
                Assert.Equal(death == 0, play.Field<TimeSpan>("achievementStamp") < TimeSpan.FromSeconds(0.1));
            }
        }

        [Fact]
        public void MovingBlocksCarryThePlayer()
        {
            using var play = new GameDriver((0, "22"));
            play.StartLevel(21);
            // Block 0 of level 22 is cast to MovingBlock, and the player is expected to start on
            // it.
            var lift = (MovingBlock)CurrentLevel.Blocks[0];

            play.Frames(30);
            Assert.NotEqual(lift.OriginalRect.X, lift.Rect.X);
            // After 30 frames the lift has left its original X, and the player's left edge and
            // feet stay within 2 pixels of the lift.
            Assert.InRange(CurrentPlayer.Position.X - lift.Rect.X, -2, 2);
            Assert.InRange(CurrentPlayer.Position.Y + CurrentPlayer.Hitbox.Height - lift.Rect.Y, -2, 2);
        }

        [Fact]
        public void ConveyorsPushThePlayer()
        {
            using var play = new GameDriver((0, "49"));
            play.StartLevel(48);
            float x = CurrentPlayer.Position.X;

            play.Frames(30);
            // Thirty frames on the conveyor must push the player 15 to 25 pixels left.
            Assert.InRange(x - CurrentPlayer.Position.X, 15, 25);
        }

        [Fact]
        public void AGravestoneThePlayerStandsOnSpawnsAGhost()
        {
            using var play = new GameDriver((0, "42"));
            play.StartLevel(41);
            // Only a gravestone whose private spawnRegular is true is used.
            Gravestone grave = CurrentLevel.Blocks.OfType<Gravestone>().First(g => (bool)Get(g, "spawnRegular"));

            MoveTo(grave.Rect.X + 4, grave.Rect.Y - CurrentPlayer.Hitbox.Height - 1);
            // Up to 80 frames pass until any rising ghost exists; then the gravestone must be
            // hidden and the ghost placed at its position.
            for (int i = 0; i < 80 && !CurrentLevel.Blocks.OfType<Ghost>().Any(g => g.Riser); i++)
                play.Frames(1);
            Assert.False(grave.Visible);
            Assert.Contains(CurrentLevel.Blocks.OfType<Ghost>(), g => g.Riser && g.Position == grave.Position);
        }

        [Fact]
        public void ATeleporterMovesThePlayerToItsOtherPad()
        {
            using var play = new GameDriver((0, "54"));
            play.StartLevel(53);
            // The first teleporter's private entrance and exit rectangles are read, and the player
            // is put 8 pixels inside the entrance.
            var entrance = (Rectangle)Get(CurrentLevel.Teleporters[0], "entrance");
            var exit = (Rectangle)Get(CurrentLevel.Teleporters[0], "exit");

            MoveTo(entrance.X + 8, entrance.Y + 8);
            play.Frames(1);
            // After one frame the same 8 pixel offset holds at the exit, and Y lies within the
            // exit's height.
            Assert.Equal(exit.X + 8, CurrentPlayer.Position.X);
            Assert.InRange(CurrentPlayer.Position.Y, exit.Y, exit.Bottom);
        }

        [Theory]
        [InlineData("9", 72)]
        [InlineData("29", 73)]
        [InlineData("63", 74)]
        public void TheTenthThirtiethAndLastTimeTrialUnlockTheirAchievements(string passed, int line)
        {
            using var play = new GameDriver((1, passed));
            play.StartLevel(0);
            play.SprintUntilWon();

            Assert.Equal(State.VICTORY, play.State);
            // The count written back is one higher, for example 9 becomes 10.
            Assert.Equal((int.Parse(passed) + 1).ToString(), Save[1]);
            Assert.Equal("Unlocked", Save[line]);
        }

        [Fact]
        public void ASlowClearOfTheFirstLevelKeepsTheBestTimeAndPassesNoTrial()
        {
            using var play = new GameDriver((2, "5"));
            play.StartLevel(0);
            // The private timer starts at 13 seconds, so the clear is slower than the stored best
            // of 5 seconds.
            Set(CurrentLevel, "currentTime", TimeSpan.FromSeconds(13));
            play.SprintUntilWon();

            Assert.Equal(State.VICTORY, play.State);
            Assert.Equal("5", Save[2]);
            Assert.Equal("0", Save[1]);
            Assert.False(newBestTime || timeTrialPassed);
            Assert.Equal("Unlocked", Save[75]);
        }

        [Fact]
        public void OnlyBeatingTheHighestUnlockedLevelUnlocksTheNext()
        {
            using var play = new GameDriver((0, "3"));
            play.StartLevel(0);
            Win(play);
            play.Press(Keys.Space);
            Assert.Equal("3", Save[0]);
            Assert.Equal(3, GameLevelMenu.Options.Count);

            play.ExitToTitle();
            play.StartLevel(2);
            Win(play);
            play.Press(Keys.Space);
            Assert.Equal("4", Save[0]);
            Assert.Equal("Level 4", GameLevelMenu.Options.Last());
            Assert.Equal(3, CurrentLevelNumber);
        }

        [Fact]
        public void EscapeOnTheVictoryScreenReturnsToTheTitle()
        {
            using var play = new GameDriver();
            play.StartLevel(0);
            Win(play);
            Assert.Equal(State.VICTORY, play.State);

            play.Press(Keys.Escape);
            Assert.Equal(State.TITLE, play.State);
            Assert.Equal("1", Save[0]);
        }

        [Fact]
        public void ACutscenePlaysForItsLengthThenItsLevelStarts()
        {
            using var play = new GameDriver((0, "17"));
            play.Press(Keys.Space);
            GameLevelMenu.OptionPos = 16;
            play.Press(Keys.Space);
            Assert.Equal(State.CUTSCENE, play.State);

            // The cutscene is not skipped. Frames run until the state changes, for up to 10
            // seconds of real time, and the stub video player counts its length on a Stopwatch, so
            // the wait is measured in real time too.
            var clock = Stopwatch.StartNew();
            while (play.State == State.CUTSCENE && clock.Elapsed < TimeSpan.FromSeconds(10))
                play.Frames(1);
            // The cutscene must take between 2.8 and 4 seconds before its level starts.
            Assert.InRange(clock.Elapsed.TotalSeconds, 2.8, 4);
            Assert.Equal(State.LEVEL, play.State);
            Assert.Equal(16, CurrentLevelNumber);
            Assert.Equal("Cave", Background.Name);
        }

        [Fact]
        public void BeatingTheLastLevelPlaysTheFinalCutsceneThenTheTitle()
        {
            using var play = new GameDriver((0, "64"));
            play.StartLevel(63);
            Win(play);
            play.Press(Keys.Space);
            Assert.Equal(State.CUTSCENE, play.State);
            Assert.Equal("Unlocked", Save[69]);

            play.Press(Keys.Space);
            Assert.Equal(State.TITLE, play.State);
        }

        [Fact]
        public void MenusWrapAround()
        {
            using var play = new GameDriver();
            // Up from option 0 wraps to the last option, 5, and Down from 5 wraps back to 0.
            play.Press(Keys.Up);
            Assert.Equal(5, GameTitleMenu.OptionPos);
            play.Press(Keys.Down);
            Assert.Equal(0, GameTitleMenu.OptionPos);
        }

        [Fact]
        public void TheEveryAchievementAchievementUnlocksOnceAllOthersAre()
        {
            var others = Enumerable.Range(66, 23).Select(line => (line, "Unlocked")).ToArray();
            using (var play = new GameDriver(others.Skip(1).ToArray()))
                Assert.Equal("Locked", Save[89]);

            using (var play = new GameDriver(others))
            {
                Assert.Equal("Unlocked", Save[89]);
                Assert.Equal(24, play.Field<int>("unlockedNum"));
            }
        }
    }
}
