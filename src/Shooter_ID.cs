/// <summary>
/// Operation ids of the shooters: 0 fires one shot, 1 releases.
/// </summary>
public class Shooter_ID
{
	public const int ShootOneShot = 0;
	public const int ShootRelease = 1;
}
