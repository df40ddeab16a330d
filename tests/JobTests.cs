/*
 * Checks each Program scenario against fixed values. All tests share the static GameObject.all
 * list and the static events, whose handlers are never removed; each test counts only through its
 * own handler, and xUnit runs one class's tests one at a time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Program;

public class JobTests
{
    [Theory]
    [InlineData(1, 6f)]
    [InlineData(2, 4.5f)]
    [InlineData(3, 3f)]
    [InlineData(4, 0.75f)]
    [InlineData(5, 0f)]
    public void ChasePushesTowardPlayer(int range, float force) => Assert.Equal(new Vector2(force, 0), Chase(range));

    [Fact]
    public void FireKicksACopyAlongUp()
    {
        var prefab = FireGun();
        // Relies on the copy being the last GameObject made; the prefab's unchanged velocity shows
        // the copy got its own Rigidbody2D.
        var bullet = GameObject.all.Last();
        Assert.Equal((new Vector3(1, 2, 0), new Vector2(6, 8), default(Vector2)), (bullet.transform.position, bullet.GetComponent<Rigidbody2D>().velocity, prefab.GetComponent<Rigidbody2D>().velocity));
    }

    [Fact]
    public void EndRunShowsTimeAndStopsClock() => Assert.Equal("0.75, press \"r\" to play again, True, True, True, True, False, 0.75", PlayRun());

    [Fact]
    public void StartGameAsksForSceneOne()
    {
        var scenes = "";
        SceneManager.loadRequested += index => scenes += index;
        PressButtons();
        // Both StartGame buttons request scene 1.
        Assert.Equal("11", scenes);
    }

    [Fact]
    public void ExitGameQuits()
    {
        var quits = 0;
        Application.quitting += () => quits++;
        PressButtons();
        Assert.Equal(2, quits);
    }
}
