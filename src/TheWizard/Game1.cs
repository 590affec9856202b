/*
 * Runs the game loop for a wizard and one enemy. Initialize builds the sprite batch, a life
 * counter started with 3, the tile engine, the terrain, the enemy and the wizard, then sets a
 * 640x480 back buffer. Each Update exits on Back or Escape, advances the wizard by the elapsed
 * seconds, passes -1 to the life counter and resets both characters on a collision, and exits once
 * the counter reads zero. Draw clears the screen, then draws terrain, enemy, wizard and lives in
 * that order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TheWizard
{
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        ContentManager content;
        SpriteBatch mSpriteBatch;
        Wizard mWizard;
        TileEngine tEngine;
        Enemy mEnemy;
        LifeCounter mLives;
        Terrain mTerrain;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            content = new ContentManager(Services);
            
        }
        protected override void Initialize()
        {
            mSpriteBatch = new SpriteBatch(graphics.GraphicsDevice);

            
            ContentManager contentManager = new ContentManager(Services);

            mLives = new LifeCounter(graphics.GraphicsDevice, contentManager);
            
            mLives.setLives(3);
            
            tEngine = new TileEngine(graphics.GraphicsDevice, contentManager);

            mTerrain = new Terrain(graphics.GraphicsDevice, contentManager);

            mEnemy = new Enemy(graphics.GraphicsDevice, contentManager);

            // The wizard is handed the terrain instance, so the terrain has to be constructed
            // before this line.
            mWizard = new Wizard(graphics.GraphicsDevice, contentManager, mTerrain);

            this.graphics.PreferredBackBufferHeight = 480;
            this.graphics.PreferredBackBufferWidth = 640;
            this.graphics.ApplyChanges();
            
            
            base.Initialize();
        }

        
        protected override void LoadContent()
        {
            
        }

        protected override void UnloadContent()
        {
            content.Unload();
        }
        protected override void Update(GameTime gameTime)
        {
            
            if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                this.Exit();
                
            KeyboardState kbState = Keyboard.GetState();
            
            if (kbState.IsKeyDown(Keys.Escape))
            {
                this.Exit();
            }
				
				// Only the wizard is advanced here; it receives the frame time as a double in
				// seconds.
				mWizard.Update(gameTime.ElapsedGameTime.TotalSeconds);

            // Collision is tested after the wizard moves, so the check uses this frame's position.
            if (Collision())
            {
              mLives.setLives(-1);
              mWizard.reset();
              mEnemy.reset();
      
            }

            // This runs after the collision handling, so losing the last life exits in the same
            // frame.
            if (GameOver())
            {
              this.Exit();
            }

            
            base.Update(gameTime);
        }
        protected override void Draw(GameTime gameTime)
        {   
            
            graphics.GraphicsDevice.Clear(Color.CornflowerBlue);

            mTerrain.Draw(mSpriteBatch);

            mEnemy.Draw(mSpriteBatch);
          
            mWizard.Draw(mSpriteBatch);

            mLives.Draw(mSpriteBatch);

            base.Draw(gameTime);
        }

        /// <summary>
        /// Reports a hit when the enemy's left edge is left of the wizard's right edge, the enemy's
        /// top lies strictly between the wizard's top and bottom, and the enemy's right edge is not
        /// left of the wizard's left edge. For example, a 32x48 wizard at (100,200) and a 20-wide
        /// enemy at (110,220) give 110&lt;132, 200&lt;220&lt;248 and 130 not below 100, so it
        /// returns true.
        /// </summary>
        public bool Collision()
        {
          
          TheWizard.Sprite.Sprite wizSprite = mWizard.getWizard();
          
          TheWizard.Sprite.Sprite enemySprite = mEnemy.getEnemy();

          bool collisionFlag = false;

          if (enemySprite.Position.X < wizSprite.Position.X + wizSprite.Width)//is enemy there with the player
          {
            if (enemySprite.Position.Y < wizSprite.Position.Y + wizSprite.Height && enemySprite.Position.Y > wizSprite.Position.Y )//is the enemy down low with the wizard
            {
              if (enemySprite.Position.X + enemySprite.Width < wizSprite.Position.X)//is he behind the wizard
              {
              collisionFlag = false;
              }
              else
              {
              collisionFlag = true;
              }
              
              

            }

          }

            return collisionFlag;
        }
        public bool GameOver()
        {
          if (mLives.getLives() == 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        }
    }
}
