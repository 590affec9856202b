/*
 * Turns a sprite's mass into an integer velocity, using a fixed gravity of 9 divided by 120.
 */
using TheWizard.Sprite;
using Microsoft.Xna.Framework;

namespace TheWizard
{
    class Gravity
    {
        
        int grav;
        int mass;
        int velocity;
        TheWizard.Sprite.Sprite mSprite;

        public int GetVelocity(TheWizard.Sprite.Sprite gSprite)
        {
            mass = gSprite.Mass;

            grav = 9;

            // Integer division truncates: mass 30 gives 270/120 = 2, and any mass under 14 gives
            // 0.
            velocity = (mass * grav) / 120;
            
            return velocity;
        }
    }
}
