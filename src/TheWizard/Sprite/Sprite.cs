using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TheWizard.Sprite
{
    class Sprite
    {
        Texture2D mTexture;
        public Vector2 Position;
        public int Mass;

        public Sprite(Texture2D texture, Vector2 position)
        {
            mTexture = texture;
            Position = position;
        }

        public int Width
        {
            get { return mTexture.Width; }
        }

        public int Height
        {
            get { return mTexture.Height; }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Begin();
            spriteBatch.Draw(mTexture, Position, Color.White);
            spriteBatch.End();
        }
    }
}
