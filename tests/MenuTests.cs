/*
 * Checks the scene changes that menu clicks cause. Each case starts the host in a scene, clicks
 * named buttons through Play.Do, and reads Engine.scene, Engine.quit, PlayerPrefs and init flags.
 * The level-choice test depends on its order: the first visit to each level opens that level's
 * description and sets flags that later visits read.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
  [Fact]
  public void MainMenuButtonsOpenTheirScenesOrQuit()
  {
    Host.Start();
    var loading = Play.Get("loading");
    Assert.False(loading.activeSelf);
    Play.Do("click newgame");
    Assert.True(loading.activeSelf);
    Assert.Equal("levelchoise", Engine.scene);

    foreach (var (button, scene) in new[] { ("setup", "setup"), ("credits", "authors") })
    {
      // Each button leaves the main menu, so the host is restarted before the next one.
      Host.Start();
      Play.Do("click " + button);
      Assert.Equal(scene, Engine.scene);
    }

    Host.Start();
    Play.Do("click exit");
    Assert.True(Engine.quit);
  }

  [Theory]
  [InlineData("setup")]
  [InlineData("authors")]
  public void BackReturnsToTheMainMenu(string scene)
  {
    Host.Start(scene);
    Play.Do("wait 0.5");
    Assert.Equal(scene, Engine.scene);
    Play.Do("click nazad");
    Assert.Equal("main menu", Engine.scene);
  }

  // The level choice again, as the scripts open it, in the same run.
  private static void Reopen()
  {
    // The short wait after loading lets the scene run before its buttons are read.
    Application.LoadLevel("levelchoise");
    Play.Do("wait 0.02");
  }

  [Fact]
  public void LevelChoiceOpensTheIntroductionOnceThenTheLevel()
  {
    Host.Start("levelchoise");
    Assert.False(Play.Get("lvl1eshe").activeSelf);
    Assert.False(Play.Get("lvl2eshe").activeSelf);
    // lvl1eshe is inactive here, so the click leaves the scene unchanged.
    Play.Do("click lvl1eshe");
    Assert.Equal("levelchoise", Engine.scene);

    Play.Do("click level1");
    Assert.Equal("level 1 descr", Engine.scene);
    // Choosing level 1 the first time records it in PlayerPrefs and sets perviiobyasnen. Choosing
    // level 2 later clears that flag, so the two flags mark the last introduction opened.
    Assert.Equal(1, PlayerPrefs.GetInt("level1obuch"));
    Assert.True(init.perviiobyasnen);
    Assert.False(init.vtoroyobyasnen);

    Reopen();
    Assert.True(Play.Get("lvl1eshe").activeSelf);
    Assert.False(Play.Get("lvl2eshe").activeSelf);
    Play.Do("click level2");
    Assert.Equal("level 2 descr", Engine.scene);
    Assert.False(init.perviiobyasnen);
    Assert.True(init.vtoroyobyasnen);

    Reopen();
    Assert.True(Play.Get("lvl2eshe").activeSelf);
    // Once both introductions have been seen, each level opens directly, and lvl1eshe and lvl2eshe
    // reopen the descriptions.
    Play.Do("click level1");
    Assert.Equal("level 1", Engine.scene);
    Assert.True(init.perviiobyasnen);

    Reopen();
    Play.Do("click level2");
    Assert.Equal("level 2", Engine.scene);

    Reopen();
    Play.Do("click lvl2eshe");
    Assert.Equal("level 2 descr", Engine.scene);
    Reopen();
    Play.Do("click lvl1eshe");
    Assert.Equal("level 1 descr", Engine.scene);

    Reopen();
    Play.Do("click nazad");
    Assert.Equal("main menu", Engine.scene);
  }

  [Fact]
  public void HostShowsTheSceneAndIgnoresWhatItDoesNotKnow()
  {
    Host.Start("level 1 descr");
    var shown = Play.Do("show");
    Assert.StartsWith("scene: level 1 descr", shown);
    Assert.Contains("screen: 800 x 600, full screen", shown);
    // The listing must not mention instr2. Unknown names and unknown commands return messages and
    // leave the scene as it was.
    Assert.DoesNotContain("instr2", shown);
    Assert.Contains("no object named 'nothing'", Play.Do("click nothing"));
    Assert.Contains("unknown command 'jump'", Play.Do("jump"));
    Assert.Equal("level 1 descr", Engine.scene);
  }
}
