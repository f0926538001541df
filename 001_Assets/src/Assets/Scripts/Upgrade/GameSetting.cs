using UnityEngine;

namespace Assets.Scripts.Upgrade
{
    /// <summary>
    /// The player's settings, kept in PlayerPrefs: sound, how many other players a scene shows, the
    /// device level and the play toggles. Slides take 0..1 and toggles on/off, each by a type number
    /// of the settings screen. InitData reads them back, SaveData writes them out.
    /// </summary>
    public class GameSetting
    {
        /// <summary>Most other players a scene shows at the full slide.</summary>
        public const int MaxScenePlayerNum = 30;

        /// <summary>Frames a queued action may wait before it runs anyway.</summary>
        public static int WaitMaxFrame = 30;

        public static bool IsFreeView = false;
        public static bool IsLockEnemyAuto = false;
        public static bool JoyStickDynamic = false;
        public static bool IsShowPlayerName = true;
        public static bool IsOpenAudioEffect = true;
        public static bool IsOpenAudioGround = true;
        public static float AudioEffectNum = 1f;
        public static float AudioGroundNum = 1f;
        /// <summary>The scene-player slide (0..1).</summary>
        public static float ScenePlayerNum = 1f;
        /// <summary>How many other players the scene shows, from the slide.</summary>
        public static int CurScenePlayerNum = MaxScenePlayerNum;

        public static LODModel GetDeviceLOD
        {
            get { return DeviceLOD.GetDeviceLOD; }
        }

        public static void InitData()
        {
            SetAudioEffect(PlayerPrefs.GetFloat("AudioEffectNum", 1f));
            SetAudioGround(PlayerPrefs.GetFloat("AudioGroundNum", 1f));
            SetScenePlayer(PlayerPrefs.GetFloat("ScenePlayerNum", 1f));
            IsShowPlayerName = PlayerPrefs.GetInt("IsShowPlayerName", 1) == 1;
            IsFreeView = PlayerPrefs.GetInt("IsFreeView", 0) == 1;
            JoyStickDynamic = PlayerPrefs.GetInt("JoyStickDynamic", 0) == 1;
            IsLockEnemyAuto = PlayerPrefs.GetInt("IsLockEnemyAuto", 0) == 1;
        }

        public static void SaveData()
        {
            PlayerPrefs.SetFloat("AudioEffectNum", AudioEffectNum);
            PlayerPrefs.SetFloat("AudioGroundNum", AudioGroundNum);
            PlayerPrefs.SetFloat("ScenePlayerNum", ScenePlayerNum);
            PlayerPrefs.SetInt("IsShowPlayerName", IsShowPlayerName ? 1 : 0);
            PlayerPrefs.SetInt("IsFreeView", IsFreeView ? 1 : 0);
            PlayerPrefs.SetInt("JoyStickDynamic", JoyStickDynamic ? 1 : 0);
            PlayerPrefs.SetInt("IsLockEnemyAuto", IsLockEnemyAuto ? 1 : 0);
            PlayerPrefs.Save();
        }

        /// <summary>Sound effects volume; 0 turns them off.</summary>
        public static void SetAudioEffect(float value)
        {
            AudioEffectNum = value;
            IsOpenAudioEffect = value > 0f;
        }

        /// <summary>Background music volume; 0 turns it off.</summary>
        public static void SetAudioGround(float value)
        {
            AudioGroundNum = value;
            IsOpenAudioGround = value > 0f;
        }

        public static void SetScenePlayer(float value)
        {
            ScenePlayerNum = value;
            CurScenePlayerNum = Mathf.FloorToInt(value * MaxScenePlayerNum);
        }

        /// <summary>The device level by its number (LODModel: 1 best to 3 low).</summary>
        public static void SetDeviceSet(int lod)
        {
            DeviceLOD.SetDeviceLOD((LODModel)lod);
        }

        public static void SetShowPlayerName(int value)
        {
            IsShowPlayerName = value == 1;
        }

        public static void SetFreeView(int value)
        {
            IsFreeView = value == 1;
        }

        public static void SetJoyStickDynamic(int value)
        {
            JoyStickDynamic = value == 1;
        }

        public static void SetLockEnemyAuto(int value)
        {
            IsLockEnemyAuto = value == 1;
        }

        /// <summary>Slide type 1 is sound effects, 2 music, 3 scene players.</summary>
        public static float GetSlideValueByType(int type)
        {
            switch (type)
            {
                case 1: return AudioEffectNum;
                case 2: return AudioGroundNum;
                case 3: return ScenePlayerNum;
                default: return 0f;
            }
        }

        public static void SetSlideValueByType(int type, float value)
        {
            switch (type)
            {
                case 1: SetAudioEffect(value); break;
                case 2: SetAudioGround(value); break;
                case 3: SetScenePlayer(value); break;
            }
        }

        /// <summary>The slide as the screen shows it: a percentage, or the player count for type 3.</summary>
        public static string GetSlideValueStr(int type)
        {
            if (type == 3)
            {
                return CurScenePlayerNum.ToString();
            }
            return (int)System.Math.Round(GetSlideValueByType(type) * 100f) + "%";
        }

        /// <summary>Toggle type 1 is player names, 2 free view, 3 dynamic joystick, 4 auto lock.</summary>
        public static void SetToggleValueByType(int type, bool value)
        {
            int on = value ? 1 : 0;
            switch (type)
            {
                case 1: SetShowPlayerName(on); break;
                case 2: SetFreeView(on); break;
                case 3: SetJoyStickDynamic(on); break;
                case 4: SetLockEnemyAuto(on); break;
            }
        }

        public static bool GetToggleValueByType(int type)
        {
            switch (type)
            {
                case 1: return IsShowPlayerName;
                case 2: return IsFreeView;
                case 3: return JoyStickDynamic;
                case 4: return IsLockEnemyAuto;
                default: return false;
            }
        }
    }
}
