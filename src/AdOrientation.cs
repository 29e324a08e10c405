/// <summary>
/// Enum that represents banner ad orientation.
/// </summary>
public enum AdOrientation
{
	/// <summary>
	/// Horizontal is the default because its value is zero.
	/// </summary>
	HORIZONTAL = 0,
	VERTICAL = 1
}
