/// <summary>
/// Enum that represents Ad banner horizontal alignment on mobile platforms.
/// </summary>
public enum AdHorizontalPosition
{
    /// <summary>
    /// Zero, the default value, centres the banner horizontally.
    /// </summary>
    CENTER_HORIZONTAL = 0,
    LEFT = 1,
    RIGHT = 2
}
