// Named by Data_QuestDialogueManager in a using directive; nothing in it is used.
namespace Assets.Scripts.Games.Skill { }
