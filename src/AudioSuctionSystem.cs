/// <summary>
/// The suction cup's pump sound: the motor sound's rise and fall with its own clip.
/// </summary>
public class AudioSuctionSystem : AudioMotorSystem
{
	protected override string getClipName()
	{
		return "Audio/suction";
	}
}
