// Stand-in for namespaces of outside libraries that game files name in a using and call nothing
// from: DOTween's DG.Tweening and Unity UI's UnityEngine.EventSystems. Declared empty, so compiled
// into Assembly-CSharp (an empty namespace exists only where it is declared). Not the libraries.
namespace DG.Tweening { }
namespace UnityEngine.EventSystems { }
