using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the example's host on a fresh main page, with the statics a new start has.
/// </summary>
public abstract class Play
{
    protected readonly Host host;

    protected Play()
    {
        Time.timeScale = 1;
        Application.quitting = false;
        Audio_Control.audio_control_btn = false;
        Audio_Control.volume = 1;
        sound.aud_stat = true;
        select_bottle.selectedBottle = 0;
        host = new Host(TextWriter.Null);
    }

    protected void Steps(params string[] steps)
    {
        foreach (string step in steps)
            host.Step(step);
    }

    protected static T Get<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    protected static ScoreCalculationScript Score()
    {
        return Get<ScoreCalculationScript>("score zone");
    }

    /// <summary>
    /// Starts a game and throws, one throw for each number of pins.
    /// </summary>
    protected void Game(string throws)
    {
        Steps("tap play GamePlay");
        foreach (string pins in throws.Split(' '))
            Steps("throw " + pins);
    }
}
