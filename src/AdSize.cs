/// <summary>
/// Enum that represents banner ad size.
/// </summary>
public enum AdSize
{
	/// <summary>
	/// The numeric values are fixed; reordering them changes what stored values mean.
	/// </summary>
	BANNER = 0,
	IAB_MRECT = 1,
	IAB_BANNER = 2,
	IAB_LEADERBOARD = 3,
	SMART_BANNER = 4
}
