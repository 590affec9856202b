/*
 * Runs xUnit tests against a real Game1, driving it frame by frame. The tests read its private
 * fields by reflection and inject held keys through the keyboard's non-public setter. The
 * constructor runs two frames, so every test starts from a game that has already run and drawn.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using TheWizard;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so no game state carries between tests.
    /// </summary>
    Game1 mGame = new Game1();

    public GameTests()
    {
        Frames(2);
    }

    static T Get<T>(object owner, string name)
    {
        // A misspelled field name makes GetField return null, and the call then throws.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    void Frames(int count, params Keys[] keys)
    {
        // The given keys are held for all count frames of this call.
        typeof(Keyboard).GetMethod("SetKeys", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new List<Keys>(keys) });
        for (int i = 0; i < count; i++)
        {
            mGame.RunOneFrame();
        }
    }

    bool Exiting()
    {
        // Any positive value of the platform's private exiting field counts as exiting.
        return Get<int>(Get<object>(mGame, "Platform"), "_isExiting") > 0;
    }

    [Fact]
    public void StartDrawsThreeLivesOn640x480()
    {
        Assert.Equal(new Rectangle(0, 0, 640, 480), mGame.GraphicsDevice.PresentationParameters.Bounds);
        Assert.Equal(3, Get<LifeCounter>(mGame, "mLives").getLives());
        Color[] pixel = new Color[1];
        mGame.GraphicsDevice.GetBackBufferData(new Rectangle(100, 470, 1, 1), pixel, 0, 1);
        Assert.Equal(new Color(40, 140, 40), pixel[0]);
    }

    [Fact]
    public void WizardFallsWalksAndJumps()
    {
        var wizard = Get<Wizard>(mGame, "mWizard").getWizard();
        // The terrain top at 432 minus the wizard's 48-pixel height.
        float ground = 432 - 48;
        Frames(60);
        Assert.Equal(ground, wizard.Position.Y);
        Frames(1, Keys.Right);
        Assert.True(wizard.Position.X > 50);
        Frames(2, Keys.Up);
        // After two Up frames the wizard must be off the ground, but by no more than the 160-pixel
        // jump.
        Assert.InRange(wizard.Position.Y, ground - 160, ground - 1);
        Frames(60);
        Assert.Equal(ground, wizard.Position.Y);
    }

    [Fact]
    public void HitOnEnemyCostsALifeAndResets()
    {
        var wizard = Get<Wizard>(mGame, "mWizard").getWizard();
        var enemy = Get<Enemy>(mGame, "mEnemy").getEnemy();
        enemy.Position.X = 300;
        // With the enemy at x 300, a grounded wizard at x 310 must collide, but raising it to y
        // 350 or moving it to x 340 must not.
        wizard.Position = new Vector2(310, 384);
        Assert.True(mGame.Collision());
        wizard.Position.Y = 350;
        Assert.False(mGame.Collision());
        wizard.Position = new Vector2(340, 384);
        Assert.False(mGame.Collision());
        // A hit on the next frame costs one of three lives and sends both sprites back to their
        // starts.
        wizard.Position.X = 290;
        Frames(1);
        Assert.Equal(2, Get<LifeCounter>(mGame, "mLives").getLives());
        Assert.Equal(new Vector2(400, 400), enemy.Position);
        Assert.Equal(50, wizard.Position.X);
    }

    [Fact]
    public void LastHitEndsTheGame()
    {
        // Three lives plus -2 leaves one, so the next hit is the last.
        Get<LifeCounter>(mGame, "mLives").setLives(-2);
        // This puts the wizard on the ground just left of the enemy's start at x 400.
        Get<Wizard>(mGame, "mWizard").getWizard().Position = new Vector2(390, 384);
        Frames(1);
        Assert.True(mGame.GameOver());
        Assert.True(Exiting());
    }

    [Fact]
    public void EscapeQuits()
    {
        Assert.False(Exiting());
        Frames(1, Keys.Escape);
        Assert.True(Exiting());
    }
}
