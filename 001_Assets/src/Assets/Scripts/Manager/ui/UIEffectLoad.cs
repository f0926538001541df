/*
 * Loads effect asset bundles so that requests for the same path share one download. AddTask queues
 * each callback and starts a WwwWorkpool job only when the path is not already in loadingTask.
 * When the job returns, the callback takes the bundle's main asset and unloads the bundle with
 * false. It then clears the path from loadingTask and hands the asset to every queued item with
 * that path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Manager.ui
{
    /// <summary>
    /// 特效并行加载模块
    /// </summary>
    public class UIEffectLoad
    {
        private List<EffectLoadItem> loadTask = new List<EffectLoadItem>();//加载任务
        private List<string> loadingTask = new List<string>();//加载任务

        public UIEffectLoad()
        {
        }

        /// <summary>
        /// 添加要读取的特效
        /// </summary>
        public void AddTask(string path, Action<UnityEngine.Object> successCallBack)
        {
            EffectLoadItem item = new EffectLoadItem();
            item.path = path;
            item.SuccessAction = successCallBack;
            loadTask.Add(item);
            if (!CheckLoading(path))
            {
                // The lower-cased path builds the file location, but the original path travels in
                // args, so results are matched against the caller's casing.
                WwwWorkpool.Instance.addwork(SimpleFramework.Util.GetPersisPath(path.ToLower()), onAddItemsTipCallBack, new object[] { path }, true);
            }
        }

        /// <summary>
        ///  加载一个完成的回调
        /// </summary>
        private void onAddItemsTipCallBack(AssetBundle asset, object[] args)
        {
            string path = (string)args[0];
            UnityEngine.Object ent = null;
            if (asset != null)
            {
                ent = asset.mainAsset;
                asset.Unload(false);
            }
            RemoveLoading(path);
            // After each RemoveAt, stepping i back means every remaining item is still visited
            // once.
            for (int i = 0; i < loadTask.Count; i++)
            {
                if (loadTask[i].path.Equals(path))
                {
                    loadTask[i].Done(ent);
                    loadTask.RemoveAt(i);
                    i--;
                }
            }
        }

        private bool CheckLoading(string path)
        {
            lock (loadingTask)
            {
                if (loadingTask.Contains(path))
                    return true;
                loadingTask.Add(path);
                return false;
            }
        }

        private void RemoveLoading(string path)
        {
            lock (loadingTask)
            {
                if (loadingTask.Contains(path))
                    loadingTask.Remove(path);
            }
        }

        /// <summary>
        /// Drops the pending callbacks; a job that has already started still calls back, but then
        /// finds no matching items.
        /// </summary>
        public void Clear()
        {
            loadTask.Clear();
            loadingTask.Clear();
        }
    }

    /// <summary>
    /// 特效文件路径
    /// </summary>
    public class EffectLoadItem
    {
        public string path;//路径
        public Action<UnityEngine.Object> SuccessAction;//成功回调

        public EffectLoadItem()
        {
        }

        /// <summary>
        /// Calls the callback only with a non-null asset, so a failed load never reaches the
        /// caller; the fields are cleared either way.
        /// </summary>
        public void Done(UnityEngine.Object obj)
        {
            if (SuccessAction != null && obj != null)
            {
                SuccessAction(obj);
            }
            Destroy();
        }

        private void Destroy()
        {
            path = null;
            SuccessAction = null;
        }
    }
}
