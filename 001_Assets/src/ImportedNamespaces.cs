// Namespaces that config files import with "using" but from which they name no type. The first
// commit holds none of their types; declaring them lets those using directives resolve.
namespace GCGame { }
namespace CSVExperience { }
namespace Assets.Scripts.Common { }
namespace Assets.Scripts.UI { }
// The same for the scene flow (SceneManager, LoadFrame, CheckEnterMaincityScene).
namespace Common.Base { }
namespace Engine.Utility { }
namespace Assets.Scripts.UINodesManager { }
namespace Assets.Scripts.BattleLogic { }
