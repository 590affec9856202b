/*
 * The constructor takes a graphics device and a content manager and keeps neither.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TheWizard
{
    class TileEngine
    {
        public TileEngine(GraphicsDevice graphicsDevice, ContentManager content)
        {
        }
    }
}
