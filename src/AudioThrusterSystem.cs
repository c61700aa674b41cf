/// <summary>
/// The thruster's burst sound: the motor sound's rise and fall with its own clip.
/// </summary>
public class AudioThrusterSystem : AudioMotorSystem
{
	protected override string getClipName()
	{
		return "Audio/thruster";
	}
}
