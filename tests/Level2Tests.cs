/*
 * Plays level 2 through the host. Each test sets the round length, starts the scene, finds its
 * lvl2script and reads the pedestals through Pedestal to wait for words and click them.
 * WaitForShown adapts the four pedestals to Play.WaitForShown. WordList reads a round's word list
 * by reflection, so each shown word can be checked against it. Tests run one at a time and share
 * the static init values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Level2Tests
{
  private lvl2script game;

  private void StartLevel(float roundTime)
  {
    // The round length is set before Host.Start. With 60, the timer shows 55 to 59 once the round
    // has begun.
    init.timeforraund = roundTime;
    Host.Start("level 2");
    game = Play.Script<lvl2script>();
  }

  /// <summary>
  /// Maps pedestal numbers 1 to 4 onto the script's four fields; any other number throws.
  /// </summary>
  private lvl2script.pedestal Pedestal(int i) => new[] { game.pedestal1, game.pedestal2, game.pedestal3, game.pedestal4 }[i - 1];

  private int WaitForShown(bool misspelt) => Play.WaitForShown(i =>
  {
    var p = Pedestal(i);
    // A word fits the task when it is misspelt, so fits is the negation of iscorrectword. The
    // window is howlongtoshowped2 times the task's nackoksnisitvremya.
    return (p.isbusy, p.pedal_state.ready, !p.pedal_state.iscorrectword, p.timeforshowped);
  }, () => init.howlongtoshowped2 * game.zadanie.nackoksnisitvremya, misspelt);

  // The pairs of the script's own word list n, read through the script's own lookup.
  private HashSet<(string, string)> WordList(int n)
  {
    var lookup = typeof(lvl2script).GetMethod("raundslov" + n, BindingFlags.Instance | BindingFlags.NonPublic);
    var pairs = new HashSet<(string, string)>();
    try
    {
      // The index rises until the lookup throws past its last pair, which ends the list; the
      // HashSet collapses repeated pairs.
      for (var i = 0; ; i++)
      {
        var pair = (lvl2script.generationslov)lookup.Invoke(game, new object[] { i });
        pairs.Add((pair.goodword, pair.badword));
      }
    }
    catch (TargetInvocationException)
    {
      return pairs;
    }
  }

  [Fact]
  public void ARoundScoresClicksOnTheWords()
  {
    StartLevel(60);
    Play.StartRound();
    Assert.Equal(("Найдите все слова с орфо-", "графическими ошибками:"), (Play.Text("panelzadan1"), Play.Text("panelzadan2")));
    Assert.Equal(("Найдите все слова с орфо-", "графическими ошибками:"), (Play.Text("mzadanie1"), Play.Text("mzadanie2")));
    Assert.Equal("РАУНД 1", Play.Text("ochkipan"));
    Assert.InRange(int.Parse(Play.Text("timeforraund")), 55, 59);

    Play.AssertClicksScore(WaitForShown);
  }

  [Fact]
  public void AMissedMisspeltWordCostsALifeAndShowsItsRightSpelling()
  {
    StartLevel(60);
    Play.StartRound();
    var box = WaitForShown(true);
    var lives = init.neoshibok;
    Play.Until(() => !Pedestal(box).isbusy, 5);
    Assert.Equal((40f, Color.red), (Play.Light(box).intensity, Play.Light(box).color));
    Assert.True(init.neoshibok < lives);
    Assert.Equal(Pedestal(box).pedal_state.slova.goodword, Play.Text("vernoslovo(Clone)"));
  }

  [Fact]
  public void EachRoundDrawsFromItsOwnListAndFiveRoundsWin()
  {
    StartLevel(5);
    for (var round = 1; round <= 5; round++)
    {
      Play.StartRound();
      Assert.Equal("РАУНД " + round, Play.Text("ochkipan"));
      var box = 0;
      // FirstOrDefault gives 0 while no pedestal is busy, which keeps the wait going.
      Play.Until(() => (box = Enumerable.Range(1, 4).FirstOrDefault(i => Pedestal(i).isbusy)) > 0, 5);
      var shown = Pedestal(box).pedal_state;
      Assert.Contains((shown.slova.goodword, shown.slova.badword), WordList(round));
      Assert.Equal(shown.iscorrectword ? shown.slova.goodword : shown.slova.badword, Play.Text("text" + box));
      // With a 5 s round the label empties between rounds; after the fifth round, gamewin ends the
      // wait instead.
      Play.Until(() => Play.Text("ochkipan") == "" || game.gamewin, 5);
    }
    Assert.True(game.gamewin);
    Play.Until(() => game.cameraM.transform.position.y > 12, 3);

    Play.Do("click winpanelagainhard");
    Assert.Equal(1.5f, PlayerPrefs.GetFloat("holong2"));
    Assert.Equal(1.5f, init.howlongtoshowped2);
  }
}
