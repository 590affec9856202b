/*
 * Keeps a life count and draws one marker per life in a row near the top left. A single sprite is
 * reused, with its X moved before each draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TheWizard
{
    class LifeCounter
    {
        TheWizard.Sprite.Sprite mMarker;
        int mLives;

        public LifeCounter(GraphicsDevice graphicsDevice, ContentManager content)
        {
            mMarker = new TheWizard.Sprite.Sprite(content.Load<Texture2D>("Content/life"), new Vector2(10, 10));
        }

        public void setLives(int lives)
        {
            // Adds rather than replaces: the count starts at 0, so setLives(3) then setLives(-2)
            // leaves 1.
            mLives += lives;
        }

        public int getLives()
        {
            return mLives;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < mLives; i++)
            {
                // Markers sit 24 pixels apart from x = 10, so three lives draw at 10, 34 and 58;
                // zero or fewer lives draw nothing.
                mMarker.Position.X = 10 + i * 24;
                mMarker.Draw(spriteBatch);
            }
        }
    }
}
