/// <summary>
/// Two mockup styles, dark and light, stored as 0 and 1.
/// </summary>
public enum AdMockupStyle
{
	DARK = 0,
	LIGHT = 1
}
