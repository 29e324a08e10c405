/*
 * Plays level 1 through the host and checks rounds, scoring, lives, winning, losing, the menu and
 * the turning scripts, reading state straight from the mains script. StartLevel sets
 * init.timeforraund before Host.Start so the new scene begins with that round length; after a
 * reload the test takes the new mains from Play.Script, since the old one is no longer the one in
 * play. Pedestal and Fits judge each box the way the tests expect the game to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Level1Tests
{
  private mains game;

  private void StartLevel(float roundTime)
  {
    init.timeforraund = roundTime;
    Host.Start("level 1");
    game = Play.Script<mains>();
  }

  /// <summary>
  /// Boxes are numbered from 1, so i runs 1 to 4; 0 or 5 throws IndexOutOfRangeException.
  /// </summary>
  private mains.pedestal Pedestal(int i) => new[] { game.pedestal1, game.pedestal2, game.pedestal3, game.pedestal4 }[i - 1];

  /// <summary>
  /// With bolshe true an expression fits when its result is above mainresult, otherwise when below;
  /// equal never fits, so for a target of 10, 11 fits a greater-than task and 10 fits neither.
  /// </summary>
  private bool Fits(mains.pedestal p) =>
    game.zadanie.bolshe ? p.pedal_state.result > game.zadanie.mainresult : p.pedal_state.result < game.zadanie.mainresult;

  /// <summary>
  /// Gives Play.WaitForShown a reader for box i and the expected display time,
  /// init.howlongtoshowped times the task's nackoksnisitvremya; the box number it returns is then
  /// used as 1 to 4.
  /// </summary>
  private int WaitForShown(bool fitting) => Play.WaitForShown(i =>
  {
    var p = Pedestal(i);
    return (p.isbusy, p.pedal_state.ready, Fits(p), p.timeforshowped);
  }, () => init.howlongtoshowped * game.zadanie.nackoksnisitvremya, fitting);

  [Fact]
  public void ARoundScoresClicksOnTheExpressions()
  {
    StartLevel(60);
    Play.StartRound();
    Assert.Equal("Найдите выражения,", Play.Text("panelzadan1"));
    Assert.Matches("^которые (больше|меньше) \\d+$", Play.Text("panelzadan2"));
    Assert.Equal(Play.Text("panelzadan2"), Play.Text("mzadanie2"));
    Assert.Equal("РАУНД 1", Play.Text("ochkipan"));
    Assert.True(Play.Get("timeractive").activeSelf);
    Assert.InRange(int.Parse(Play.Text("timeforraund")), 55, 59);

    Play.AssertClicksScore(WaitForShown);
  }

  [Fact]
  public void AClickOnASpinningPedestalDoesNothingAndAMissedFittingExpressionCostsALife()
  {
    StartLevel(60);
    Play.StartRound();
    var box = 0;
    // Looks for a free box whose waitforrotation is strictly between 0 and 0.4, so the click comes
    // as it is about to turn; FirstOrDefault gives 0 when none matches, which keeps the wait
    // going.
    Play.Until(() => (box = Enumerable.Range(1, 4).FirstOrDefault(i => !Pedestal(i).isbusy && Pedestal(i).waitforrotation is > 0 and < 0.4f)) > 0, 10);
    Play.Do("click box" + box);
    Play.Until(() => Pedestal(box).isbusy, 1);
    Play.Do("wait 0.1");
    Assert.True(Pedestal(box).pedal_state.ready);
    // The click during the turn neither lit the box nor kept its expression from becoming ready.
    Assert.Equal(0, Play.Light(box).intensity);

    box = WaitForShown(true);
    var lives = init.neoshibok;
    Play.Until(() => !Pedestal(box).isbusy, 5);
    // Letting a fitting expression go unclicked ends with that box lit red at intensity 40 and a
    // life taken.
    Assert.Equal((40f, Color.red), (Play.Light(box).intensity, Play.Light(box).color));
    Assert.True(init.neoshibok < lives);
    Assert.NotNull(Play.Get("propushtext(Clone)"));
  }

  [Fact]
  public void TimeUpStartsTheNextRoundWithANewTaskAndFiveLives()
  {
    // A one-second round is 50 frames at 0.02 seconds.
    StartLevel(1);
    var first = game.zadanie;
    Play.StartRound();
    Assert.True(Play.Get("budalarm").GetComponent<AudioSource>().isPlaying);
    Assert.Equal("alarmstate", Play.Get("budilnikalarm").GetComponent<Animator>().state);
    // Lives are lowered to 2 so that the reset to 5 at the next round shows.
    init.neoshibok = 2;
    Play.Until(() => Play.Text("ochkipan") == "", 2);
    Assert.Equal(1, init.level1roundbil);
    Assert.Equal(5, init.neoshibok);
    Assert.NotSame(first, game.zadanie);
    Assert.Equal(2, game.zadanie.choiseforpanelsgen);
    Play.StartRound();
    Assert.Equal("РАУНД 2", Play.Text("ochkipan"));
  }

  [Fact]
  public void FiveRoundsWinAndEachHarderRetrySavesAShorterDisplayTimeDownToHalfASecond()
  {
    StartLevel(1);
    // Each pass wins five rounds and clicks the harder retry, which saves a display time 0.5 lower
    // each time: 1.5, then 1, then 0.5, and 0.5 again once that floor is reached.
    foreach (var shorter in new[] { 1.5f, 1f, 0.5f, 0.5f })
    {
      for (var round = 1; round <= 5; round++)
      {
        Play.StartRound();
        Assert.Equal("РАУНД " + round, Play.Text("ochkipan"));
        Play.Until(() => Play.Text("ochkipan") == "" || game.gamewin, 2);
      }
      Assert.True(game.gamewin);
      // The win buttons are clicked only after the camera has moved above y 12.
      Play.Until(() => game.cameraM.transform.position.y > 12, 3);

      Play.Do("click winpanelagainhard");
      Assert.Equal(shorter, PlayerPrefs.GetFloat("holong1"));
      // game is reassigned inside the call: the first argument is evaluated first and holds the
      // old script, the second holds the one the reload made.
      Assert.NotSame(game, game = Play.Script<mains>());
      Assert.Equal(shorter, init.howlongtoshowped);
    }
  }

  [Fact]
  public void EachExpressionIsJudgedByTheValueItShows()
  {
    StartLevel(60);
    var generate = typeof(mains).GetMethod("GenPedZad", BindingFlags.Instance | BindingFlags.NonPublic);
    for (var kind = 1; kind <= 5; kind++)
      for (var i = 0; i < 20000; i++)
      {
        var shown = (mains.raund)generate.Invoke(game, new object[] { kind });
        // DataTable.Compute evaluates the shown text with ':' read as '/', giving a value
        // independent of the game's own result, compared to nine decimals.
        var value = Convert.ToDouble(new DataTable().Compute(shown.viraj.Replace(':', '/'), null));
        Assert.Equal(value, shown.result, 9);
        // A whole value is compared with the target exactly.
        if (Math.Abs(value - Math.Round(value)) < 1e-9)
          Assert.Equal(Math.Round(value), shown.result);
      }
  }

  [Fact]
  public void FiveLivesLostLoseAndTheRetryReloadsTheLevel()
  {
    StartLevel(60);
    Play.StartRound();
    Play.Until(() =>
    {
      // Only a ready, shown expression that does not fit is clicked, so each click is a wrong
      // answer, until gameover.
      var box = Enumerable.Range(1, 4).FirstOrDefault(i => Pedestal(i).isbusy && Pedestal(i).pedal_state.ready && !Fits(Pedestal(i)));
      if (box > 0 && !game.gameover)
        Play.Do("click box" + box);
      return game.gameover;
    }, 60);
    Play.Until(() => game.cameraM.transform.position.y < -10, 3);

    Play.Do("click losepanelagain");
    Assert.Equal("level 1", Engine.scene);
    Assert.NotSame(game, Play.Script<mains>());
    // The retry made a new mains, and lives are back to 5.
    Assert.Equal(5, init.neoshibok);
  }

  [Fact]
  public void MenuPausesSoundTogglesAndTheMenuButtonsLeave()
  {
    StartLevel(60);
    Play.StartRound();
    Play.Do("click menubutton");
    var left = Play.Text("timeforraund");
    Play.Do("wait 2");
    // While the menu is open the round timer text does not change over two seconds; after
    // playbutton it does.
    Assert.Equal(left, Play.Text("timeforraund"));
    Play.Do("click playbutton");
    Play.Do("wait 2");
    Assert.NotEqual(left, Play.Text("timeforraund"));

    Play.Do("click soundsign");
    // Engine.Click already ran one frame, and this runs one more before the volume is read.
    Play.Do("wait 0.02");
    Assert.Equal(0, AudioListener.volume);
    Assert.True(Play.Get("nosoundsign").activeSelf);
    Play.Do("click soundsign");
    Play.Do("wait 0.02");
    Assert.Equal(1, AudioListener.volume);

    foreach (var button in new[] { "winpaneltomenu", "losepaneltomenu", "Zmenubutton" })
    {
      // Each button is tried on a freshly loaded level, since the previous click left for the main
      // menu.
      StartLevel(60);
      Play.Do("click " + button);
      Assert.Equal("main menu", Engine.scene);
    }
  }

  [Fact]
  public void TheTurningScriptsTurn()
  {
    Host.Start("level 1");
    var rocking = new List<float>();
    // 50 frames is one second at the fixed step; by then ochkirotate has turned 30 degrees on x,
    // quest_rot 100 on y, and tremble's z has rocked to about 1 and -1.
    for (var frame = 0; frame < 50; frame++)
    {
      Engine.Frame();
      rocking.Add(Play.Get("tremble").transform.eulerAngles.z);
    }
    Assert.Equal(30f, Play.Get("ochkirotate").transform.eulerAngles.x, 2);
    Assert.Equal(100f, Play.Get("quest_rot").transform.eulerAngles.y, 2);
    Assert.InRange(rocking.Max(), 0.95f, 1.15f);
    Assert.InRange(rocking.Min(), -1.15f, -0.95f);
  }
}
