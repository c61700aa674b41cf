/// <summary>
/// Constants of the narrator character: its action types (the animation it plays) and its mood
/// types (the face it keeps for the mood duration), as NarratorSystem.setActionType/setMoodType
/// take them.
/// </summary>
public class Narrator
{
	// standing still: no action is played, so as a loop count it plays the action no more times
	public const int ACTION_STATIONARY = 0;
	public const int ACTION_SURPRISED = 6;

	public const int MOOD_CHEERFUL = 500;
	public const int MOOD_AWESOME = 600;
}
