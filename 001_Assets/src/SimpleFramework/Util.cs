using System;
using System.IO;
using Assets.Scripts.Upgrade;
using LuaInterface;
using UnityEngine;

namespace SimpleFramework
{
    /// <summary>
    /// Helpers shared by the game's parts.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Calls the Lua function module.func with the given arguments; null when the Lua state or
        /// the function is not there.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaScriptMgr mgr = LuaScriptMgr.Instance;
            if (mgr == null || mgr.L == IntPtr.Zero)
            {
                return null;
            }
            LuaFunction function = mgr.GetLuaFunction(module + "." + func);
            if (function == null)
            {
                return null;
            }
            return function.Call(args);
        }

        /// <summary>The client's UTC time in seconds.</summary>
        public static long ClientUTC
        {
            get { return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds; }
        }

        /// <summary>The first object named name under parent, searched depth first; null when none.</summary>
        public static GameObject GetGameObjectByName(string name, Transform parent)
        {
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform child = parent.GetChild(i);
                if (child.name == name)
                {
                    return child.gameObject;
                }
                GameObject found = GetGameObjectByName(name, child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The WWW address of a package file: the persistent folder's copy when there is one (an
        /// update downloaded it), else the package's own.
        /// </summary>
        public static string GetPersisPath(string path)
        {
            if (File.Exists(UpgradeConfig.PersistentDataPath + "/" + path))
            {
                return UpgradeConfig.FilePersistentDataPath + "/" + path;
            }
            return UpgradeConfig.FileDataPath + "/" + path;
        }

        /// <summary>Puts go and all its children on the named layer.</summary>
        public static void SetGameObjectLayerEx(GameObject go, string layerName)
        {
            int layer = LayerMask.NameToLayer(layerName);
            go.layer = layer;
            for (int i = 0; i < go.transform.childCount; i++)
            {
                SetGameObjectLayerEx(go.transform.GetChild(i).gameObject, layerName);
            }
        }

        /// <summary>Shows the text as a tip through the UI manager.</summary>
        public static void ShowToast(string text)
        {
            if (Manager.UIManager.Instance != null)
            {
                Manager.UIManager.Instance.AddTips(text);
            }
        }

        /// <summary>Shows the language text "errorcode_" + code as a tip, else defaultText.</summary>
        public static void ShowErrorToast(uint code, string defaultText)
        {
            LanguageConfig row = LanguageConfig.Get("errorcode_" + code);
            ShowToast(row != null && !string.IsNullOrEmpty(row.mValue0) ? row.mValue0 : defaultText);
        }
    }
}
