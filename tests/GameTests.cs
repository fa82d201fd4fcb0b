// Tests of the game's jobs, played in SampleScene.
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test reloads the scene.
    /// </summary>
    public GameTests() => SceneManager.LoadScene("SampleScene");
    static T Find<T>() => Object.FindObjectOfType<T>();
    static void Play(string line, int frames) { Input.Line = line; for (int i = 0; i < frames; i++) Object.Step(); }
    [Fact]
    public void Steer()
    {
        Play("1 0 Space", 3);
        // The player's body is first in the scene and the template is inactive, so this is the
        // player's.
        Rigidbody body = Find<Rigidbody>();
        Assert.Equal(0.48f, body.transform.position.x, 3);
        Assert.Equal(0.6f, body.velocity.y, 1);
        Play("0 0", 20);
        Play("0 0 Space", 1);
        Assert.Equal(0.8f, body.velocity.y, 1);
    }
    [Fact]
    public void BulletsToRestart()
    {
        Play("0 0 R", 100);
        Assert.Equal("Time : 1", Find<GameManager>().TimeText_.text);
        Play("0 0", 1000);
        // Find searches only active objects, so a player either inactive or removed gives null.
        Assert.Null(Find<PlayerController>());
        Assert.Equal("Best Time : " + (int)PlayerPrefs.GetFloat("BestTime"), Find<GameManager>().RecordText_.text);
        Play("0 0 R", 1);
        Assert.Equal(100, Find<PlayerController>().HP_);
    }
    [Fact]
    public void RotatorTurns()
    {
        Play("0 0", 75);
        // forward starts along z with unit length, so x near 1 means it now points along x.
        Assert.Equal(1, Find<Rotator>().transform.forward.x, 2);
    }
}
