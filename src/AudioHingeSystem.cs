/// <summary>
/// The hinge's servo sound: the motor sound's rise and fall with its own clip.
/// </summary>
public class AudioHingeSystem : AudioMotorSystem
{
	protected override string getClipName()
	{
		return "Audio/hinge";
	}
}
