/// <summary>
/// What triggers a quest dialogue (QuestDialogueConfig.TriggerC); 0 is no trigger.
/// </summary>
public enum QuestDialogTriggerC
{
	None = 0,
	/// <summary>
	/// The player reached the target position.
	/// </summary>
	GoToTargetXYZ = 1,
}
