// Stand-in for the Unity engine (UnityEngine.CharacterController): a body that keeps
// whether it is enabled. No physics. Not the engine.
namespace UnityEngine
{
    public sealed partial class CharacterController : Component
    {
        public bool enabled { get; set; } = true;
    }
}
