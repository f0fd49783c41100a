using Microsoft.Xna.Framework.Media;
using Xunit;
using Charlie__Windows_.Menu;
using static Charlie__Windows_.Charlie;

namespace Charlie.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheGameStartsOnTheTitleMenuWithItsSong()
        {
            using var play = new GameDriver();

            Assert.Equal(State.TITLE, play.State);
            Assert.Equal(new[] { "Start", "Settings", "Achievements", "Soundtrack", "Downloadable content", "Quit" }, GameTitleMenu.Options);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
            Assert.Same(grassWorldSong, MediaPlayer.Queue.ActiveSong);
        }
    }
}
