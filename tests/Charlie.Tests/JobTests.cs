using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;
using Charlie__Windows_.Block;
using static Charlie__Windows_.Charlie;
using static Charlie__Windows_.Tests.GameDriver;

namespace Charlie__Windows_.Tests
{
    /// <summary>One test for each thing a player does in the game, played as a player does it.</summary>
    public class JobTests
    {
        [Fact]
        public void TheGameStartsOnTheTitleMenuWithItsSong()
        {
            // The shipped save is used unchanged, and the constructor has already run one frame,
            // so the title music is expected to be playing by the first assert.
            using var play = new GameDriver();

            Assert.Equal(State.TITLE, play.State);
            Assert.Equal(new[] { "Start", "Settings", "Achievements", "Soundtrack", "Downloadable content", "Quit" }, GameTitleMenu.Options);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
            // Assert.Same checks for the very same Song object, the static grassWorldSong reached
            // through the using static of Charlie.
            Assert.Same(grassWorldSong, MediaPlayer.Queue.ActiveSong);
        }

        [Fact]
        public void StartShowsTheUnlockedLevelsAndEscapeReturns()
        {
            using var play = new GameDriver((0, "3"));

            play.Press(Keys.Space);
            Assert.Equal(State.LEVELSELECT, play.State);
            Assert.Equal(new[] { "Level 1", "Level 2", "Level 3" }, GameLevelMenu.Options);
            Assert.Equal(3, play.Field<List<Texture2D>>("levelPromos").Count);
            // OptionPos is static on the level menu, so one Down from option 0 reads as 1.
            play.Press(Keys.Down);
            Assert.Equal(1, GameLevelMenu.OptionPos);
            play.Press(Keys.Escape);
            Assert.Equal(State.TITLE, play.State);
        }

        [Fact]
        public void ALevelIsWalkedSprintedAndJumpedThrough()
        {
            using var play = new GameDriver((0, "2"));
            play.StartLevel(1);
            Assert.Equal(State.LEVEL, play.State);
            Assert.Equal(4, CurrentLevel.Collectibles);

            float x = CurrentPlayer.Position.X;
            // Twenty frames of walking come first, then twenty of sprinting. The sprint must cover
            // more than three times the walked distance, so a walk of 30 pixels needs a sprint of
            // more than 90.
            play.Press(20, Keys.Right);
            float walked = CurrentPlayer.Position.X - x;
            x = CurrentPlayer.Position.X;
            play.Press(20, Keys.Right, Keys.LeftShift);
            Assert.True(walked > 10 && CurrentPlayer.Position.X - x > 3 * walked, $"walked {walked}, sprinted {CurrentPlayer.Position.X - x}");
            // Sprinting continues until the second piece is collected, for at most 100 frames; if
            // that never happens, the piece count assert below fails.
            play.PressUntil(() => CurrentLevel.PiecesCollected == 2, 100, Keys.Right, Keys.LeftShift);

            float y = CurrentPlayer.Position.Y;
            // Space held for eight frames is a jump, and screen Y grows downward, so the player
            // must end more than 20 pixels above where he started.
            play.Press(8, Keys.Space);
            Assert.True(CurrentPlayer.Position.Y < y - 20);
            Assert.Equal(2, CurrentLevel.PiecesCollected);
            Assert.True(CurrentLevel.CurrentTime > TimeSpan.Zero);
        }

        [Fact]
        public void ASpikeResetsTheLevelAndUnlocksItsAchievement()
        {
            using var play = new GameDriver((0, "6"));
            play.StartLevel(5);
            // Twenty frames of play pass before the player is put on the first spike in block
            // order.
            play.Frames(20);
            Rectangle spike = CurrentLevel.Blocks.OfType<SpikeBlock>().First().Rect;

            // MoveTo sets both the position and the hitbox, so the next frame's collision sees the
            // spike.
            MoveTo(spike.X, spike.Y);
            play.Frames(1);

            // A reset returns the player to StartPos and restarts the level timer, so after one
            // frame the timer is below 0.1 seconds.
            Assert.Equal(CurrentLevel.StartPos.X, CurrentPlayer.Position.X);
            Assert.True(CurrentLevel.CurrentTime < TimeSpan.FromSeconds(0.1));
            Assert.Equal("Unlocked", Save[80]);
        }

        [Fact]
        public void CollectingTheLastPieceWinsAndContinueUnlocksTheNextLevel()
        {
            using var play = new GameDriver();
            play.StartLevel(0);
            // Holds Right and LeftShift for up to 300 frames until the state leaves LEVEL.
            play.SprintUntilWon();

            Assert.Equal(State.VICTORY, play.State);
            // newBestTime and timeTrialPassed are static flags of Charlie, set by this victory.
            Assert.True(newBestTime && timeTrialPassed);
            Assert.True(double.Parse(Save[2]) < 12);
            Assert.Equal("1", Save[1]);
            play.Press(Keys.Space);
            Assert.Equal("2", Save[0]);
            Assert.Equal(2, GameLevelMenu.Options.Count);
            Assert.Equal(State.LEVEL, play.State);
            Assert.Equal(1, CurrentLevelNumber);
            Assert.Equal(4, CurrentLevel.Collectibles);
        }

        [Fact]
        public void EscapePausesAndLowersTheMusicUntilContinueOrExit()
        {
            using var play = new GameDriver((0, "2"));
            play.StartLevel(1);

            // Escape pauses the level and drops the music volume to 0.1.
            play.Press(Keys.Escape);
            Assert.True(play.Field<bool>("paused"));
            Assert.Equal(0.1f, MediaPlayer.Volume);
            // Space picks the first pause option, which resumes play and restores full volume.
            play.Press(Keys.Space);
            Assert.False(play.Field<bool>("paused"));
            Assert.Equal(1f, MediaPlayer.Volume);

            // These three presses repeat ExitToTitle: Escape, Down to the second option, then
            // Space. The volume must also be back at full on the title.
            play.Press(Keys.Escape);
            play.Press(Keys.Down);
            play.Press(Keys.Space);
            Assert.Equal(State.TITLE, play.State);
            Assert.Equal(1f, MediaPlayer.Volume);
        }

        [Fact]
        public void TheFirstLevelOpensWithACutsceneThatPausesAndSkips()
        {
            using var play = new GameDriver();
            // The first Space opens the level select and the second picks option 0; with the
            // shipped save, that level opens with a cutscene.
            play.Press(Keys.Space);
            play.Press(Keys.Space);
            Assert.Equal(State.CUTSCENE, play.State);
            // cutscenePlayer is private, so it is read as object and used through dynamic to reach
            // State without naming the field's type.
            dynamic cutscene = play.Field<object>("cutscenePlayer");
            Assert.Equal(MediaState.Playing, (MediaState)cutscene.State);

            play.Press(Keys.Escape);
            Assert.Equal(MediaState.Paused, (MediaState)cutscene.State);
            // While the cutscene is paused, Space must not skip it; only Escape resumes it.
            play.Press(Keys.Space);
            Assert.Equal(State.CUTSCENE, play.State);
            play.Press(Keys.Escape);
            Assert.Equal(MediaState.Playing, (MediaState)cutscene.State);

            // Space during playback skips to the level. That level holds three collectibles, and
            // the same title Song stays active.
            play.Press(Keys.Space);
            Assert.Equal(State.LEVEL, play.State);
            Assert.Equal(3, CurrentLevel.Collectibles);
            Assert.Same(grassWorldSong, MediaPlayer.Queue.ActiveSong);
        }

        [Fact]
        public void AchievementsArePagedFiveAtATime()
        {
            using var play = new GameDriver((66, "Unlocked"));
            // Choose(2) presses Down twice and then Space, landing on Achievements.
            play.Choose(2);
            Assert.Equal(State.ACHIEVEMENTS, play.State);
            var menu = play.Field<Menu.AchievementsMenu>("achievementsMenu");
            Assert.Equal(24, menu.Options.Count);

            // 24 entries at five per page make pages 0 to 4. Right goes from 0 to 1, Left twice
            // goes 1 to 0 and then wraps to 4, and Right from 4 wraps back to 0.
            play.Press(Keys.Right);
            Assert.Equal(1, Get(menu, "pageNumber"));
            play.Press(Keys.Left);
            play.Press(Keys.Left);
            Assert.Equal(4, Get(menu, "pageNumber"));
            play.Press(Keys.Right);
            Assert.Equal(0, Get(menu, "pageNumber"));
            play.Press(Keys.Escape);
            Assert.Equal(State.TITLE, play.State);
        }

        [Fact]
        public void SettingsResizeTheWindowAndScaleTheDrawing()
        {
            using var play = new GameDriver();
            play.Choose(1);
            Assert.Equal(State.SETTINGS, play.State);

            // The second settings option sets 1024 by 720. The transform scales by 1024/800 = 1.28
            // and 720/480 = 1.5, so drawing keeps an 800 by 480 base; the asserts compare to three
            // decimal places.
            play.Press(Keys.Down);
            play.Press(Keys.Space);
            Assert.Equal(new Rectangle(0, 0, 1024, 720), play.Game.GraphicsDevice.Viewport.Bounds);
            Assert.Equal(1.28f, play.Field<Matrix>("transform").M11, 3);
            Assert.Equal(1.5f, play.Field<Matrix>("transform").M22, 3);
            // The next option sets 1152 by 864.
            play.Press(Keys.Down);
            play.Press(Keys.Space);
            Assert.Equal(new Rectangle(0, 0, 1152, 864), play.Game.GraphicsDevice.Viewport.Bounds);

            // The fourth option switches to full screen.
            play.Press(Keys.Down);
            play.Press(Keys.Space);
            Assert.True(play.Field<GraphicsDeviceManager>("graphics").IsFullScreen);
        }

        [Fact]
        public void TheSoundtrackMenuStopsTheTitleSongAndPlaysTheChosenOne()
        {
            using var play = new GameDriver();
            play.Choose(3);
            Assert.Equal(State.SOUNDTRACK, play.State);
            // Entering the soundtrack menu stops the title song, and Escape starts it again.
            Assert.Equal(MediaState.Stopped, MediaPlayer.State);
            play.Press(Keys.Escape);
            Assert.Equal(State.TITLE, play.State);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
            Assert.Same(grassWorldSong, MediaPlayer.Queue.ActiveSong);

            // The title menu is expected to still sit on Soundtrack, so Space re-enters it and
            // stops the music; a second Space plays the selected track.
            play.Press(Keys.Space);
            Assert.Equal(MediaState.Stopped, MediaPlayer.State);
            play.Press(Keys.Space);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
        }

        [Fact]
        public void BuyingTheDownloadableContentUnlocksItsAchievement()
        {
            using var play = new GameDriver();
            play.Choose(4);
            Assert.Equal(State.DLC, play.State);
            Assert.Equal("Locked", Save[71]);

            play.Press(Keys.Space);
            Assert.Equal("Unlocked", Save[71]);
            // unlockedNum counts unlocked achievements; the test expects six after this purchase.
            Assert.Equal(6, play.Field<int>("unlockedNum"));
            play.Press(Keys.Escape);
            Assert.Equal(State.TITLE, play.State);
        }

        [Fact]
        public void LandingOnTheSecretBlockOfLevel22ShowsTheCredits()
        {
            using var play = new GameDriver((0, "22"));
            play.StartLevel(21);
            // Single requires exactly one secret NormalBlock in level 22.
            Block.Block secret = CurrentLevel.Blocks.OfType<NormalBlock>().Single(b => b.Secret);

            // Dropped from the height of the ledge beside it.
            MoveTo(secret.Rect.X + 4, CurrentLevel.Blocks[5].Rect.Y - CurrentPlayer.Hitbox.Height - 1);
            // No keys are held, so the player falls under gravity alone for at most 60 frames.
            play.PressUntil(() => play.State != State.LEVEL, 60);
            Assert.Equal(State.SECRET, play.State);
            Assert.Equal("Unlocked", Save[70]);
            // Enter, not Space, leaves the credits.
            play.Press(Keys.Enter);
            Assert.Equal(State.TITLE, play.State);
        }

        [Fact]
        public void TypingThePasswordInLevel63Wins()
        {
            using var play = new GameDriver((0, "63"));
            play.StartLevel(62);

            // Each letter is held for one frame and released for two, so the game sees eight
            // separate presses; Enum.Parse turns "I" into Keys.I.
            foreach (char c in "IAMAWIMP")
                play.Press(1, Enum.Parse<Keys>(c.ToString()));
            Assert.Equal(State.VICTORY, play.State);
            Assert.Equal("Unlocked", Save[87]);
        }

        [Fact]
        public void QuitClosesTheGameAndWritesTheJumpTotal()
        {
            using var play = new GameDriver((0, "2"), (90, "41"));
            play.StartLevel(1);
            // Space in the level is one jump.
            play.Press(Keys.Space);
            play.ExitToTitle();
            bool closed = false;
            play.Game.Exiting += (sender, e) => closed = true;
            // Up from option 0 wraps to Quit, the last title option, as MenusWrapAround shows.
            play.Press(Keys.Up);
            play.Press(Keys.Space);

            Assert.True(closed);
            // Quitting writes the total, 41 plus this one jump, as 42.
            Assert.Equal("42", Save[90]);
        }
    }
}
