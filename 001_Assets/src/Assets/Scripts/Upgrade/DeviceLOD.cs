using UnityEngine;

namespace Assets.Scripts.Upgrade
{
    /// <summary>
    /// The device's level of detail. Init reads the level the player chose in the settings
    /// (GameSetting.SetDeviceSet) and keeps BETTER when none was chosen.
    /// </summary>
    public class DeviceLOD
    {
        public const string PrefsKey = "DeviceLOD";

        private static LODModel mLOD = LODModel.BETTER;

        public static void Init()
        {
            mLOD = (LODModel)PlayerPrefs.GetInt(PrefsKey, (int)LODModel.BETTER);
        }

        public static LODModel GetDeviceLOD
        {
            get { return mLOD; }
        }

        /// <summary>Applies the player's choice and keeps it for the next launches.</summary>
        public static void SetDeviceLOD(LODModel lod)
        {
            PlayerPrefs.SetInt(PrefsKey, (int)lod);
            mLOD = lod;
        }

        /// <summary>Writes the device's level to the log and returns it.</summary>
        public static new string ToString()
        {
            string text = "DeviceLOD: " + mLOD + ", screen " + Screen.width + "x" + Screen.height;
            Debug.Log(text);
            return text;
        }
    }
}
