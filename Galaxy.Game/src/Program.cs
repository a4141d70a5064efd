using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Galaxy
{
    public static class Program
    {
        static void Main()
        {
            using (var game = new DesktopGame())
            {
                // The mouse as a touch point; the setting needs the game's window, so it comes after new Game1().
                TouchPanel.EnableMouseTouchPoint = true;
                game.Run();
            }
        }

        /// <summary>
        /// DesktopGL never feeds its touch panel, so a held left button is handed to the game's own touch check.
        /// </summary>
        class DesktopGame : Game1
        {
            protected override void Update(GameTime gameTime)
            {
                MouseState mouse = Mouse.GetState();
                if (mouse.LeftButton == ButtonState.Pressed) CheckForTouchCollision(new Vector2(mouse.X, mouse.Y));
                base.Update(gameTime);
            }
        }
    }
}
