/*
 * xUnit tests build the player and button handler with Program.Build and drive them in simulated
 * seconds with Program.RunSecond. xUnit makes a new instance per test, so each test gets its own
 * objects, but the stubs' statics are shared.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    readonly PlayerBehaviour player;
    readonly ButtonHandling buttons;

    public GameTests()
    {
        // The time scale is static and outlives each test, so it is reset before building.
        Time.timeScale = 1;
        (player, buttons) = Program.Build();
    }

    [Fact]
    public void StartsInFirstPersonWithPanelHidden()
    {
        Assert.True(!buttons.panel.activeSelf && buttons.firstPersonCam.enabled && !buttons.thirdPersonCam.enabled);
    }

    [Fact]
    public void PauseFreezesAndResumeMoves()
    {
        buttons.PauseGame();
        Assert.True(buttons.panel.activeSelf);
        Program.RunSecond(player, KeyCode.W, KeyCode.D);
        buttons.ResumeGame();
        Program.RunSecond(player, KeyCode.W);
        Assert.False(buttons.panel.activeSelf);
        // The expected 5 units come from the one unpaused second; the second with W and D held
        // while paused adds nothing.
        Assert.Equal(5, player.transform.position.Z, 3);
    }

    [Fact]
    public void ChangeViewTogglesCameras()
    {
        buttons.ChangeView();
        Assert.True(buttons.thirdPersonCam.enabled && !buttons.firstPersonCam.enabled);
        buttons.ChangeView();
        Assert.True(buttons.firstPersonCam.enabled && !buttons.thirdPersonCam.enabled);
    }

    [Fact]
    public void ChangeSceneLoadsIt()
    {
        buttons.PauseGame();
        buttons.ChangeScene("Level2");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("Level2", SceneManager.loadedScene);
    }

    [Fact]
    public void ExitQuits()
    {
        buttons.ExitGame();
        Assert.True(Application.quit);
    }

    [Fact]
    public void SteeringTurnsMovesAndFlies()
    {
        player.speed = 1;
        player.SendMessage("Start");
        Assert.Equal(5, player.speed);
        Program.RunSecond(player, KeyCode.D);
        Program.RunSecond(player, KeyCode.W, KeyCode.Space);
        // The expected point fits a 60 degree turn: W at speed 5 gives 5·sin 60 ≈ 4.33 on X and
        // 5·cos 60 = 2.5 on Z, and Space lifts 1.
        Assert.True(Vector3.Distance(new(4.33f, 1, 2.5f), player.transform.position) < 0.01f);
    }
}
