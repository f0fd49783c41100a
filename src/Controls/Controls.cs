/*
 * Takes one snapshot of the keyboard and the first gamepad in Update, and each property then turns
 * that snapshot into a game action built from keys, buttons, the left stick or triggers. Update
 * has to run each frame before any property is read; until the first call, every property reads as
 * not pressed. Several actions share inputs, so one press can report more than one of them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Charlie__Windows_.Controls
{
    /// <summary>
    /// inputs for game
    /// </summary>
    public class Controls
    {
        /// <summary>
        /// Hold the last snapshot; every property below reads only these, never the live devices.
        /// </summary>
        KeyboardState keyboardState;
        GamePadState gamepadState;

        public Controls()
        {

        }

        /// <summary>
        /// Properties give the state as of this call, so a key pressed after it shows up only on
        /// the next frame's call.
        /// </summary>
        public void Update()
        {
            keyboardState = Keyboard.GetState();
            // Only the first gamepad is read; any other pad is ignored.
            gamepadState = GamePad.GetState(PlayerIndex.One);
        }

        public KeyboardState KeyState
        {
            get { return keyboardState; }
        }

        public bool BackButton
        {
            get { return (keyboardState.IsKeyDown(Keys.Escape) || gamepadState.Buttons.B == ButtonState.Pressed || gamepadState.Buttons.Back == ButtonState.Pressed); }
        }

        /// <summary>
        /// Escape and Back also drive BackButton, so one press reports both.
        /// </summary>
        public bool PauseButton
        {
            get { return (keyboardState.IsKeyDown(Keys.Escape) || gamepadState.Buttons.Back == ButtonState.Pressed || gamepadState.Buttons.Start == ButtonState.Pressed); }
        }

        public bool ContinueButton
        {
            get { return (keyboardState.IsKeyDown(Keys.Space) || keyboardState.IsKeyDown(Keys.Enter) || gamepadState.Buttons.Start == ButtonState.Pressed || gamepadState.Buttons.A == ButtonState.Pressed); }
        }

        public bool UpButton
        {
            // Stick Y is positive when pushed up, so any upward tilt above zero counts as up.
            get { return (keyboardState.IsKeyDown(Keys.Up) || gamepadState.DPad.Up == ButtonState.Pressed || gamepadState.ThumbSticks.Left.Y > 0); }
        }

        public bool DownButton
        {
            get { return (keyboardState.IsKeyDown(Keys.Down) || gamepadState.DPad.Down == ButtonState.Pressed || gamepadState.ThumbSticks.Left.Y < 0); }
        }

        public bool LeftButton
        {
            get { return (keyboardState.IsKeyDown(Keys.Left) || gamepadState.DPad.Left == ButtonState.Pressed || gamepadState.ThumbSticks.Left.X < 0); }
        }

        public bool RightButton
        {
            get { return (keyboardState.IsKeyDown(Keys.Right) || gamepadState.DPad.Right == ButtonState.Pressed || gamepadState.ThumbSticks.Left.X > 0); }
        }

        public bool SprintButton
        {
            // A trigger counts as soon as it is pulled at all, since any value above zero passes.
            get { return (keyboardState.IsKeyDown(Keys.LeftShift) || keyboardState.IsKeyDown(Keys.RightShift) || gamepadState.Buttons.LeftShoulder == ButtonState.Pressed || gamepadState.Buttons.RightShoulder == ButtonState.Pressed || gamepadState.Triggers.Left > 0 || gamepadState.Triggers.Right > 0); }
        }

        public bool JumpButton
        {
            get { return (keyboardState.IsKeyDown(Keys.Space) || gamepadState.Buttons.A == ButtonState.Pressed); }
        }

        public bool SkipCutscene
        {
            get { return (keyboardState.IsKeyDown(Keys.Space) || keyboardState.IsKeyDown(Keys.Enter) || gamepadState.Buttons.A == ButtonState.Pressed || gamepadState.Buttons.B == ButtonState.Pressed || gamepadState.Buttons.Back == ButtonState.Pressed); }
        }

        public bool PauseCutscene
        {
            get { return (keyboardState.IsKeyDown(Keys.Escape) || gamepadState.Buttons.Start == ButtonState.Pressed); }
        }
    }
}
