/// <summary>
/// Operation ids of the super wheel, in the order of its button labels: 0 "Left", 1 "Right".
/// </summary>
public class SuperWheel_ID
{
	public const int TriggerRotateLeft = 0;
	public const int TriggerRotateRight = 1;
}
