/// <summary>
/// The screen fade CameraManager is in.
/// </summary>
public enum Fade_Camera_State
{
    Fade_None,
    Fade_Out,
    Fade_In,
}
