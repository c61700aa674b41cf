/// <summary>
/// The four values of a part's direction: quarter turns clockwise from pointing up.
/// </summary>
public class Direction_ID
{
	public const int Top = 0;
	public const int Right = 1;
	public const int Bottom = 2;
	public const int Left = 3;
}
