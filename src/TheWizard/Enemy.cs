/*
 * Holds the enemy's sprite, loaded from the enemy texture at the fixed start point (400, 400). It
 * hands that sprite out for position checks and can put it back at the start.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TheWizard
{
    class Enemy
    {
        TheWizard.Sprite.Sprite mSprite;
        Vector2 mStart = new Vector2(400, 400);

        public Enemy(GraphicsDevice graphicsDevice, ContentManager content)
        {
            mSprite = new TheWizard.Sprite.Sprite(content.Load<Texture2D>("Content/enemy"), mStart);
        }

        public TheWizard.Sprite.Sprite getEnemy()
        {
            return mSprite;
        }

        public void reset()
        {
            // Vector2 is a struct, so this copies the start point, and later moves of the sprite
            // never change mStart.
            mSprite.Position = mStart;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            mSprite.Draw(spriteBatch);
        }
    }
}
