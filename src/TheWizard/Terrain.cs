/*
 * Holds the ground sprite at x = 0, y = 432 and draws it; the wizard reads this sprite's top edge
 * as the ground height.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TheWizard
{
    class Terrain
    {
        TheWizard.Sprite.Sprite mSprite;

        public Terrain(GraphicsDevice graphicsDevice, ContentManager content)
        {
            mSprite = new TheWizard.Sprite.Sprite(content.Load<Texture2D>("Content/terrain"), new Vector2(0, 432));
        }

        public TheWizard.Sprite.Sprite getTerrain()
        {
            return mSprite;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            mSprite.Draw(spriteBatch);
        }
    }
}
