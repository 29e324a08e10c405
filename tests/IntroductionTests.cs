/*
 * Runs the introduction scenes through the host's commands and checks what they show, how their
 * parts move and which scene a click leads to. Each test starts with Host.Start, and Engine.Boot
 * clears the scene, prefs and screen but not the static fields of init, which is why one test sets
 * those fields itself. RunToTheEnd gives Play.Until a callback that records the scene and returns
 * true once prikosn1 is active, then hands the record back for the tests to judge.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class IntroductionTests
{
  // Runs the introduction to its end, noting each new text of the spinning panel, each blink of menuzada and
  // the most that each instruction rose in one frame. instr4 and instr5 start below the heights they rise to.
  private static (List<string> texts, int blinks, Dictionary<string, float> rises) RunToTheEnd()
  {
    var texts = new List<string>();
    var blinks = 0;
    var menuzada = Play.Get("menuzada");
    var wasShown = false;
    Play.Get("instr4").transform.localPosition = new Vector3(0, -70, 0);
    Play.Get("instr5").transform.localPosition = new Vector3(0, -130, 0);
    var rises = new Dictionary<string, float>();
    var heights = new Dictionary<string, float>();
    Play.Until(() =>
    {
      for (var i = 1; i <= 5; i++)
      {
        var y = Play.Get("instr" + i).transform.localPosition.y;
        // Each rise is y minus the height at the previous sample, and the largest is kept: a first
        // sample compares y with itself and records 0, and a fall never lowers the kept value, so
        // heights -70 then -69 give a rise of 1.
        rises["instr" + i] = Math.Max(rises.GetValueOrDefault("instr" + i), y - heights.GetValueOrDefault("instr" + i, y));
        heights["instr" + i] = y;
      }
      var text = Play.Text("paneltext");
      // Only a change of text is recorded and empty text is skipped, so a text that stays up
      // across many samples counts once.
      if (text != "" && (texts.Count == 0 || texts[^1] != text))
        texts.Add(text);
      // A blink is counted on each change from hidden to shown; wasShown starts false, so a
      // menuzada already shown at the first sample also counts.
      if (menuzada.activeSelf && !wasShown)
        blinks++;
      wasShown = menuzada.activeSelf;
      return Play.Get("prikosn1").activeSelf;
    }, 80);
    return (texts, blinks, rises);
  }

  [Theory]
  [InlineData("level1", "level 1", "2 + 7 - 9", "4 * 7 : 9")]
  [InlineData("level2", "level 2", "ашибка", "истина")]
  public void IntroductionRunsToItsEndAndOpensTheChosenLevel(string choice, string level, string first, string second)
  {
    Host.Start("levelchoise");
    Play.Do("click " + choice);
    Assert.Equal(level + " descr", Engine.scene);
    // Before the introduction ends, cube2 does not lead on to the level.
    Play.Do("click cube2");
    Assert.Equal(level + " descr", Engine.scene);

    var (texts, blinks, rises) = RunToTheEnd();
    Assert.Equal(new[] { first, second }, texts);
    Assert.Equal(5, blinks);
    Assert.True(Play.Get("instr1").transform.localPosition.y >= 163);
    Assert.Equal((90f, -62f, -120f), (Play.Get("instr2").transform.localPosition.y,
      Play.Get("instr4").transform.localPosition.y, Play.Get("instr5").transform.localPosition.y));
    // Each rises a unit a step, and the panel spins twice, once for each text.
    Assert.All(new[] { "instr2", "instr4", "instr5" }, instr => Assert.Equal(1f, rises[instr]));
    // 1440 degrees is four whole turns about y, compared to two decimals.
    Assert.Equal(1440f, Play.Get("panel").transform.eulerAngles.y, 2);
    foreach (var shown in new[] { "budi", "instr3", "answ", "instr4", "delen", "instr5", "questionm" })
      Assert.True(Play.Get(shown).activeSelf, shown);
    Play.Do("click cube2");
    Assert.Equal(level, Engine.scene);
  }

  [Fact]
  public void BackAfterTheIntroductionReturnsToTheMainMenu()
  {
    // Set here because init's fields outlive Host.Start, so an earlier test's choice would
    // otherwise remain.
    init.perviiobyasnen = false;
    init.vtoroyobyasnen = true;
    Host.Start("level 2 descr");
    Assert.Equal(1f, RunToTheEnd().rises["instr1"]);
    Play.Do("click nazad");
    Assert.Equal("main menu", Engine.scene);
  }

  [Fact]
  public void LevelOneIntroductionGoesFullScreenAndRaisesItsFirstPanel()
  {
    Host.Start("level 1 descr");
    // Engine.Boot sets 1024 x 768 windowed, and the scene's Start runs inside Host.Start, so this
    // reading is what that Start set.
    Assert.Equal((800, 600, true), (Screen.width, Screen.height, Screen.fullScreen));
    for (var i = 1; i <= 5; i++)
      Assert.False(Play.Get("instr" + i).activeSelf);
    // 2.1 seconds is 105 frames at the stub's fixed 0.02-second step.
    Play.Do("wait 2.1");
    Assert.True(Play.Get("instr1").activeSelf);
    Assert.True(Play.Get("instr1").transform.localPosition.y >= 163);
  }
}
