using UnityEngine;

/// <summary>
/// The component of the frame that announces a newly opened module (ID_MODULEOPEN_FRAME);
/// UIManager.mModuleOpenFrame.
/// </summary>
public class ModuleOpenFrame : MonoBehaviour
{
}
