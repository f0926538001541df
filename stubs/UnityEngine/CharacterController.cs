// Stand-in for the Unity engine (UnityEngine.Collider, CharacterController): a collider that keeps
// whether it is enabled. No physics. Not the engine.
namespace UnityEngine
{
    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public sealed partial class CharacterController : Collider
    {
    }
}
