// Stand-in for XNA's video playback, which MonoGame DesktopGL leaves unimplemented: it decodes
// nothing. A video plays for its recorded length (the clock stands while paused) and shows a
// blank frame of its size. Compiled into the game, these types take the place of MonoGame's.
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Media
{
    public class Video
    {
        internal GraphicsDevice GraphicsDevice;
        internal TimeSpan Duration;
        internal int Width, Height;
        internal Texture2D Frame;
    }

    public class VideoPlayer
    {
        Video video;
        readonly Stopwatch clock = new Stopwatch();
        bool stopped = true;

        // A game's Dispose clears the registered readers, so each player registers its own.
        public VideoPlayer()
        {
            ContentTypeReaderManager.AddTypeCreator("Microsoft.Xna.Framework.Content.VideoReader", () => new VideoReader());
        }

        public MediaState State
        {
            get
            {
                if (stopped || clock.Elapsed >= video.Duration)
                    return MediaState.Stopped;
                return clock.IsRunning ? MediaState.Playing : MediaState.Paused;
            }
        }

        public void Play(Video video)
        {
            this.video = video;
            stopped = false;
            clock.Restart();
        }

        public void Pause() { clock.Stop(); }

        public void Resume() { clock.Start(); }

        public void Stop()
        {
            stopped = true;
            clock.Reset();
        }

        public Texture2D GetTexture()
        {
            if (video.Frame == null)
            {
                video.Frame = new Texture2D(video.GraphicsDevice, video.Width, video.Height);
                Color[] black = new Color[video.Width * video.Height];
                Array.Fill(black, Color.Black);
                video.Frame.SetData(black);
            }
            return video.Frame;
        }
    }

    /// <summary>
    /// Reads what the content builder writes for a video: file name, duration in ms, width,
    /// height, frames per second and soundtrack type.
    /// </summary>
    class VideoReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            input.ReadObject<string>();
            Video video = new Video();
            video.Duration = TimeSpan.FromMilliseconds(input.ReadObject<int>());
            video.Width = input.ReadObject<int>();
            video.Height = input.ReadObject<int>();
            input.ReadObject<float>();
            input.ReadObject<int>();
            IGraphicsDeviceService graphics = (IGraphicsDeviceService)input.ContentManager.ServiceProvider.GetService(typeof(IGraphicsDeviceService));
            video.GraphicsDevice = graphics.GraphicsDevice;
            return video;
        }
    }
}
