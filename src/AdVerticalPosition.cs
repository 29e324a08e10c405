/// <summary>
/// Enum that represents Ad banner vertical alignment on mobile platforms.
/// </summary>
public enum AdVerticalPosition
{
    /// <summary>
    /// Zero, the default value, centres the banner vertically.
    /// </summary>
    CENTER_VERTICAL = 0,
    TOP = 1,
    BOTTOM = 2
}
