/*
 * Moves the player sprite each frame from keyboard input. Left and Right shift it sideways. While
 * the sprite is above the terrain's top, it falls by a gravity step that is clamped to the ground.
 * On the ground, Up lifts it at once. Ground height is read from the terrain sprite on every
 * update. reset puts the sprite back at (50, 200).
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TheWizard
{
    class Wizard
    {
        TheWizard.Sprite.Sprite mSprite;
        Terrain mTerrain;
        Gravity mGravity = new Gravity();
        Vector2 mStart = new Vector2(50, 200);

        public Wizard(GraphicsDevice graphicsDevice, ContentManager content, Terrain terrain)
        {
            mTerrain = terrain;
            mSprite = new TheWizard.Sprite.Sprite(content.Load<Texture2D>("Content/wizard"), mStart);
            mSprite.Mass = 54;
        }

        public TheWizard.Sprite.Sprite getWizard()
        {
            return mSprite;
        }

        public void reset()
        {
            mSprite.Position = mStart;
        }

        public void Update(double seconds)
        {
            KeyboardState kbState = Keyboard.GetState();
            // This is the Y at which the sprite's bottom meets the terrain's top; a 48-pixel-tall
            // sprite gives 432 - 48 = 384.
            float ground = mTerrain.getTerrain().Position.Y - mSprite.Height;

            if (kbState.IsKeyDown(Keys.Left))
            {
                // Speed is 250 pixels per second times the frame time, so a 1/60 s frame moves the
                // sprite about 4.17 pixels.
                mSprite.Position.X -= (float)(250 * seconds);
            }
            if (kbState.IsKeyDown(Keys.Right))
            {
                mSprite.Position.X += (float)(250 * seconds);
            }
            if (mSprite.Position.Y < ground)
            {
                // Min keeps a large gravity step from carrying the sprite below the ground.
                mSprite.Position.Y = MathHelper.Min(mSprite.Position.Y + mGravity.GetVelocity(mSprite), ground);
            }
            else if (kbState.IsKeyDown(Keys.Up))
            {
                // Because of the else, Up only works from the ground. The jump is an instant
                // 160-pixel rise, and the following updates find the sprite above ground and let
                // it fall.
                mSprite.Position.Y -= 160;
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            mSprite.Draw(spriteBatch);
        }
    }
}
