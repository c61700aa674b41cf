/// <summary>
/// Operation id of the suction cups' "Grab" button; any other id releases.
/// </summary>
public class SuctionCup_ID
{
	public const int GripperOn = 0;
}
