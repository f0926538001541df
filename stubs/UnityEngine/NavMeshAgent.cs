// Stand-in for the Unity engine (UnityEngine.NavMeshAgent): an agent that moves its object without
// a navigation mesh. Not the engine.
namespace UnityEngine
{
    public sealed partial class NavMeshAgent : Behaviour
    {
        /// <summary>Moves the object by the offset; there is no mesh to keep it on.</summary>
        public void Move(Vector3 offset)
        {
            transform.position += offset;
        }
    }
}

