using System.Collections;
using SimpleFramework;
using UnityEngine;

/// <summary>
/// The scene camera's effects: a screen fade that calls back with its arguments when done, and
/// camera animations by clip or by theatre action.
/// </summary>
public class CameraManager : BehaviourBase
{
    public static CameraManager Instance;

    /// <summary>Seconds a fade takes.</summary>
    public const float FadeTime = 0.5f;

    public Fade_Camera_State eState = Fade_Camera_State.Fade_None;

    private ParamDeleate mFadeCallBack;
    private object[] mFadeArgs;

    void Awake()
    {
        Instance = this;
    }

    public void FadeOut(ParamDeleate callBack, params object[] args)
    {
        StartFade(Fade_Camera_State.Fade_Out, callBack, args);
    }

    public void FadeIn(ParamDeleate callBack, params object[] args)
    {
        StartFade(Fade_Camera_State.Fade_In, callBack, args);
    }

    private void StartFade(Fade_Camera_State state, ParamDeleate callBack, object[] args)
    {
        StopAllCoroutines();
        eState = state;
        mFadeCallBack = callBack;
        mFadeArgs = args;
        StartCoroutine(Fading());
    }

    private IEnumerator Fading()
    {
        yield return new WaitForSeconds(FadeTime);
        FadeOK();
    }

    /// <summary>Ends the fade now; its callback runs once with the fade's arguments.</summary>
    public void FadeOK()
    {
        StopAllCoroutines();
        eState = Fade_Camera_State.Fade_None;
        ParamDeleate callBack = mFadeCallBack;
        mFadeCallBack = null;
        if (callBack != null)
        {
            callBack(mFadeArgs);
        }
    }

    /// <summary>Plays the clip on the camera's Animation (added when missing); speed is not used by the blank clip.</summary>
    public void PlayCamAnimation(AnimationClip clip, float speed)
    {
        if (clip == null)
        {
            return;
        }
        Animation anim = GetComponent<Animation>();
        if (anim == null)
        {
            anim = gameObject.AddComponent<Animation>();
        }
        anim.AddClip(clip, clip.name);
        anim.Play(clip.name);
    }

    /// <summary>Plays the camera's clip named like the action.</summary>
    public void PlayCamAnimation(TheatreAction action, float speed)
    {
        AnimationClip clip;
        if (TryGetAnimClip(gameObject, GetComponent<Animation>(), action.ToString(), out clip))
        {
            PlayCamAnimation(clip, speed);
        }
    }

    /// <summary>The clip of that name in anim, else in go's Animation; false when neither has it.</summary>
    public bool TryGetAnimClip(GameObject go, Animation anim, string name, out AnimationClip clip)
    {
        clip = anim != null ? anim.GetClip(name) : null;
        if (clip == null && go != null && go.GetComponent<Animation>() != null)
        {
            clip = go.GetComponent<Animation>().GetClip(name);
        }
        return clip != null;
    }
}
