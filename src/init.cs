/// <summary>
/// Values that the scenes hand on to each other through static fields.
/// </summary>
public class init
{
  // Whether the ad object is shown; there is no ad service here, so it stays off.
  public static bool advert;
  // Which introduction or level was chosen: level 1 or level 2.
  public static bool perviiobyasnen;
  public static bool vtoroyobyasnen;
  // Length of a round in seconds; with 0 no round would ever end.
  public static float timeforraund = 60f;
  // Display time of an expression (level 1) and of a word (level 2).
  public static float howlongtoshowped;
  public static float howlongtoshowped2;
  // Lives left in the round.
  public static int neoshibok;
  // Zero-based index of the current round.
  public static int level1roundbil;
}
