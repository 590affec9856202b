/*
 * A drawable image with a public position, a size taken from its texture, and a mass field that
 * callers set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TheWizard.Sprite
{
    class Sprite
    {
        Texture2D mTexture;
        public Vector2 Position;
        public int Mass;
        public int Width;
        public int Height;

        public Sprite(Texture2D texture, Vector2 position)
        {
            mTexture = texture;
            Position = position;
            Width = texture.Width;
            Height = texture.Height;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Each call opens and closes its own batch, so callers must not call Draw inside a
            // Begin/End pair of their own.
            spriteBatch.Begin();
            spriteBatch.Draw(mTexture, Position, Color.White);
            spriteBatch.End();
        }
    }
}
