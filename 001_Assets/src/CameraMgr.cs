using UnityEngine;

/// <summary>
/// The scene camera's controller, on the main camera a scene brings. It keeps the camera's first
/// pose, to which CameraReset returns it, and the state of the skill camera moves.
/// </summary>
public class CameraMgr : MonoBehaviour
{
    public static CameraMgr Instance;

    /// <summary>True while a close-up camera move plays.</summary>
    public static bool CloseCameraPlaying = false;

    public Camera CameraCom;

    /// <summary>True while a skill's camera move plays.</summary>
    public bool IsSkilling;

    private Vector3 mPosition;
    private Quaternion mRotation;

    void Awake()
    {
        Instance = this;
        CameraCom = GetComponent<Camera>();
        mPosition = transform.localPosition;
        mRotation = transform.localRotation;
    }

    public void CameraReset()
    {
        transform.localPosition = mPosition;
        transform.localRotation = mRotation;
    }

    /// <summary>Ends a skill's camera move and puts the camera back.</summary>
    public void PlayCameraOver()
    {
        IsSkilling = false;
        CloseCameraPlaying = false;
        CameraReset();
    }

    /// <summary>Leaves the camera to the scene it came with; destroy removes it now.</summary>
    public void Dispose(bool destroy)
    {
        IsSkilling = false;
        CloseCameraPlaying = false;
        if (Instance == this)
        {
            Instance = null;
        }
        if (destroy)
        {
            Destroy(gameObject);
        }
    }
}
