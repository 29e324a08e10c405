using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in runs one game at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the host as a player would: typed commands, and a look at the scene.</summary>
static class Play
{
  public static string Do(string command)
  {
    var output = new StringWriter();
    Host.Command(command, output);
    return output.ToString();
  }

  public static GameObject Get(string name) => Host.Find(name);

  public static string Text(string name) => Get(name).GetComponent<TextMesh>().text;

  public static T Script<T>() where T : Component => Get(typeof(T).Name).GetComponent<T>();

  /// <summary>Runs frames until done holds, for at most that much game time.</summary>
  public static void Until(Func<bool> done, float seconds)
  {
    for (var frames = (int)(seconds / Time.deltaTime); !done(); frames--)
    {
      Assert.True(frames > 0, "not reached in " + seconds + " s of game time");
      Engine.Frame();
    }
  }

  /// <summary>From the task menu, play starts the countdown and then the round.</summary>
  public static void StartRound()
  {
    Do("wait 1");
    Do("click playbutton");
    Until(() => Text("ochkipan").StartsWith("РАУНД"), 5);
  }
}
