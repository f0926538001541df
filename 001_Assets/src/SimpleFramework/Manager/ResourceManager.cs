using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// Loads assets and scenes out of bundles for the game: a bundle is asked for once and kept until
    /// Clear, and every request is answered through its callback with the asset (or null) and an
    /// error text. In editor mode assets come from the Resources folder instead.
    /// </summary>
    public class ResourceManager : MonoBehaviour
    {
        public static ResourceManager Instance;

        private Dictionary<string, AssetBundle> mBundles = new Dictionary<string, AssetBundle>();

        void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// The asset named in the bundle folder (its main asset when the name is empty); callBack gets
        /// it with args.
        /// </summary>
        public void AddResourceLoadRequest(string folder, string name, bool urgent, ResCallBack callBack, params object[] args)
        {
            if (AppConst.Is_Editor_Model)
            {
                LoadResourceForEditor2(folder, name, callBack, args);
                return;
            }
            string key = BundleKey(folder);
            AssetBundle cached;
            if (mBundles.TryGetValue(key, out cached))
            {
                Answer(cached, key, name, callBack, args);
                return;
            }
            WwwWorkpool.Instance.addwork(Util.GetPersisPath(key), (ab, a) =>
            {
                if (ab != null && !mBundles.ContainsKey(key))
                {
                    mBundles.Add(key, ab);
                }
                Answer(mBundles.ContainsKey(key) ? mBundles[key] : null, key, name, callBack, args);
            }, args, urgent);
        }

        /// <summary>Loads the scene bundle, then the scene it holds; callBack gets a null asset.</summary>
        public void AddSceneLoadRequest(string path, ResCallBack callBack)
        {
            string key = BundleKey(path);
            WwwWorkpool.Instance.addwork(Util.GetPersisPath(key), (ab, a) =>
            {
                if (ab == null)
                {
                    callBack(null, "scene bundle not loaded: " + key);
                    return;
                }
                StartCoroutine(LoadScene(ab, Path.GetFileNameWithoutExtension(key), callBack));
            }, null, true);
        }

        private IEnumerator LoadScene(AssetBundle ab, string scene, ResCallBack callBack)
        {
            yield return Application.LoadLevelAsync(scene);
            // The scene is in place now, so its bundle is no longer needed.
            ab.Unload(false);
            callBack(null, string.Empty);
        }

        /// <summary>Editor mode: folder/name from the Resources folder.</summary>
        public void LoadResourceForEditor2(string folder, string name, ResCallBack callBack, params object[] args)
        {
            string path = string.IsNullOrEmpty(name) ? folder : folder + "/" + name;
            Object asset = Resources.Load(Path.ChangeExtension(path, null));
            callBack(asset, asset == null ? "not found: " + path : string.Empty, args);
        }

        /// <summary>
        /// Drops the kept bundles; all also destroys what was loaded from them, otherwise loaded
        /// assets stay usable.
        /// </summary>
        public void Clear(bool all)
        {
            foreach (AssetBundle ab in mBundles.Values)
            {
                ab.Unload(all);
            }
            mBundles.Clear();
        }

        private static string BundleKey(string folder)
        {
            string key = folder.ToLower();
            return key.EndsWith(".assetbundle") || key.EndsWith(".unity3d") ? key : key + ".assetbundle";
        }

        private static void Answer(AssetBundle ab, string key, string name, ResCallBack callBack, object[] args)
        {
            Object asset = ab == null ? null : string.IsNullOrEmpty(name) ? ab.mainAsset : ab.LoadAsset(name);
            callBack(asset, asset == null ? "not found: " + key + " " + name : string.Empty, args);
        }
    }
}
