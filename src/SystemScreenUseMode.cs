/// <summary>
/// The screen layouts that GameEngine.m_system_screen_use_mode selects. The values are the codes
/// that the layout code compares with: IPAD (1, 4:3) is the narrowest screen, so the design view
/// zooms in most (x0.85) and the shop's buy buttons sit a row higher; IPHONE (100, 16:9) is in
/// between (x0.925); IPHONEX (10, the widest) keeps the default camera size.
/// </summary>
public class SystemScreenUseMode
{
	public const int IPAD = 1;
	public const int IPHONEX = 10;
	public const int IPHONE = 100;
}
