using System;
using System.IO;
using System.Linq;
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

  /// <summary>
  /// Waits for a pedestal (1 to 4) that shows a word or expression, still unanswered, that fits the task or
  /// not, at a moment when none is about to time out; pedestal(i) tells of pedestal i. While it waits for
  /// one that does not fit, it taps those that do, as a player would, so that no life is lost meanwhile.
  /// </summary>
  public static int WaitForShown(Func<int, (bool busy, bool ready, bool fits, float shownFor)> pedestal, Func<float> window, bool fitting)
  {
    var found = 0;
    Until(() =>
    {
      var all = Enumerable.Range(1, 4).Select(pedestal).ToArray();
      if (all.Any(p => p.busy && p.shownFor > window() - 0.1f))
        return false;
      found = Array.FindIndex(all, p => p.busy && p.ready && p.fits == fitting) + 1;
      var fits = Array.FindIndex(all, p => p.busy && p.ready && p.fits) + 1;
      if (found == 0 && fits > 0)
        Do("click box" + fits);
      return found > 0;
    }, 30);
    return found;
  }

  /// <summary>One mark is shown for each life lost.</summary>
  public static void AssertMarks(int lives)
  {
    for (var i = 1; i <= 5; i++)
      Assert.Equal(i <= 5 - lives, Get("questioneg" + i).GetComponent<MeshRenderer>().enabled);
  }

  public static Light Light(int box) => Get("light" + box).GetComponent<Light>();

  /// <summary>
  /// A click on a shown pedestal that fits the task lights it green and costs nothing; a click on one that
  /// does not lights it red and costs a life, and a mark more shows. waitForShown(fitting) finds one.
  /// </summary>
  public static void AssertClicksScore(Func<bool, int> waitForShown)
  {
    var box = waitForShown(true);
    var lives = init.neoshibok;
    Do("click box" + box);
    Assert.Equal((40f, Color.green), (Light(box).intensity, Light(box).color));
    Assert.Equal(lives, init.neoshibok);

    box = waitForShown(false);
    lives = init.neoshibok;
    Do("click box" + box);
    Assert.Equal((40f, Color.red), (Light(box).intensity, Light(box).color));
    Assert.Equal(lives - 1, init.neoshibok);
    Do("wait 0.02");
    AssertMarks(init.neoshibok);
  }
}
