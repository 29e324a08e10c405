/// <summary>
/// Enum that represents Ad Gender values
/// </summary>
public enum AdGender
{
	/// <summary>
	/// Zero stands for an unset or unknown gender.
	/// </summary>
	UNKNOWN = 0,
	MALE = 1,
	FEMALE = 2
}
