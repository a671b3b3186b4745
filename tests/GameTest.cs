using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a new run: a reset engine, the scenes registered, saves in a temporary folder.</summary>
public abstract class GameTest : IDisposable
{
    protected readonly string saveFolder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", saveFolder);
        Engine.Reset();
        UnityEngine.Random.InitState(1);
        // The plug-ins' test switches at their defaults.
        UnityEngine.Purchasing.UnityPurchasing.approveForTests = false;
        UnityEngine.Advertisements.Advertisement.resultForTests = UnityEngine.Advertisements.ShowResult.Finished;
        Scenes.Register();
    }

    public void Dispose()
    {
        Engine.Reset();
        if (Directory.Exists(saveFolder)) Directory.Delete(saveFolder, true);
    }

    /// <summary>Loads the game scene as the loading scene does and lets the start-up timers run.</summary>
    protected GameObject StartGame(float seconds = 4f)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("zico");
        Engine.Run(seconds);
        return GameObject.Find("Click");
    }

    protected static T Of<T>(string path) where T : Component { return GameObject.Find(path).GetComponent<T>(); }

    protected static void Send(string path, string method, string argument = null) { Program.Send(path, method, argument); }
}
