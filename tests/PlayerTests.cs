/*
 * Checks through Scene the velocities and stamina-bar values the scripts must produce. Each test
 * builds its own Scene, and each Run call replaces the held axes and keys before it steps any
 * frames.
 */
using Xunit;

// Input is static, so these run in one class, one after another.
public class PlayerTests
{
    [Fact]
    public void VelocityIsTheAxesTimesWalkSneakOrSprintSpeed()
    {
        var scene = new Scene();
        // Full axes walk at 8, c gives 3.5, shift gives 13, and holding both must still sprint at
        // 13.
        scene.Run(1, 1, -1, false, false);
        Assert.Equal((8f, -8f), (scene.player.rb.velocity.x, scene.player.rb.velocity.y));
        scene.Run(1, -1, 0, true, false);
        Assert.Equal(-3.5f, scene.player.rb.velocity.x);
        scene.Run(1, 0, 1, false, true);
        Assert.Equal(13f, scene.player.rb.velocity.y);
        scene.Run(1, 1, 0, true, true);
        Assert.Equal(13f, scene.player.rb.velocity.x);
    }

    [Fact]
    public void StaminaDrainsWhileSprintingAndRegeneratesAfter()
    {
        var scene = new Scene();
        // Ten sprint frames must cost 5 stamina, 0.5 a frame, with fill 0.95 at 95. Four rest
        // frames then return 2.
        scene.Run(10, 1, 0, false, true);
        Assert.Equal(95f, scene.bar.playerStamina);
        Assert.Equal(0.95f, scene.bar.staminaProgressUI.fillAmount);
        scene.Run(4, 1, 0, false, false);
        Assert.Equal(97f, scene.bar.playerStamina);
        Assert.Equal(1f, scene.bar.sliderCanvasGroup.alpha);
    }

    [Fact]
    public void EmptyStaminaStopsSprintingUntilShiftIsReleased()
    {
        var scene = new Scene();
        // At 0.5 a frame, 205 frames outlast the 200 that empty 100 stamina.
        scene.Run(205, 1, 0, false, true);
        var spent = scene.bar.playerStamina;
        // Shift still held then walks at 8, shows alpha 0 and spends nothing.
        scene.Run(1, 1, 0, false, true);
        scene.Run(1, 1, 0, false, true);
        Assert.Equal(8f, scene.player.rb.velocity.x);
        Assert.Equal(0f, scene.bar.sliderCanvasGroup.alpha);
        Assert.Equal(spent, scene.bar.playerStamina);
        scene.Run(2, 1, 0, false, false);
        Assert.True(scene.bar.playerStamina > spent);
        Assert.Equal(1f, scene.bar.sliderCanvasGroup.alpha);
    }
}
