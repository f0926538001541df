/*
 * Collects UI prefab manifests and atlas paths at packing time, then decides which atlases are
 * shared and turns the result into a load configuration. Callers feed entries through Add,
 * AddIconAtlas and AddI18NAtlas. parseNum then counts each dependency's uses, trims every screen's
 * list and leaves only shared atlases in CommonUseNum. GetSaveTarget and GetCommonAtlas read
 * whatever parseNum left, so they should come after it. Clear empties the result, the config lists
 * and the name check so the same instance can be reused.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.Scripts.Manager.ui
{
    /// <summary>
    /// 分析打包依赖关系
    /// </summary>
    public class PackingDependcy
    {
        private UIDependencyResult result = new UIDependencyResult();//结果
        private UILoadConfig config = new UILoadConfig();//配置
        /// <summary>
        /// Maps a generated bundle name to the first source path that produced it; it only lives
        /// for the length of one GetSaveTarget read.
        /// </summary>
        private Dictionary<string, string> FileSaveNameCheck = new Dictionary<string, string>();

        public PackingDependcy()
        {
        }

        /// <summary>
        /// 分析完的结果
        /// </summary>
        public UIDependencyResult target
        {
            get { return result; }
        }

        /// <summary>
        /// 依赖关系配置表
        /// </summary>
        public UILoadConfig GetSaveTarget
        {
            // Rebuilds UIList from the parsed result on every read and returns the same config
            // instance. For example, "Obveto/UI/Bag/BagFrame.prefab" becomes
            // "ui/bag/bagframe.assetbundle".
            get
            {
                FileSaveNameCheck.Clear();
                config.UIList.Clear();

                int Num = result.uiList.Count;
                for (int i = 0; i < Num; i++)
                {
                    MainfestUI canrao = result.uiList[i];
                    MainfestUI config_ui = new MainfestUI();
                    config_ui.target = canrao.target.Replace("Obveto/UI/", "ui/").Replace(".prefab",
                        ".assetbundle").ToLower();

                    config_ui.dependencys = new List<string>();
                    List<string> dp = canrao.dependencys;
                    int dplen = dp.Count;
                    for (int k = 0; k < dplen; k++)
                    {
                        string Rename = dp[k];
                        // Keeps only the file name, so "Obveto/FrameAtlas/Bag.prefab" becomes
                        // "frameatlas/bag.assetbundle". A path with no "." makes Substring throw.
                        Rename = Rename.Substring(0, Rename.LastIndexOf("."));
                        Rename = Rename.Substring(Rename.LastIndexOf("/") + 1);
                        Rename = "frameatlas/" + Rename + ".assetbundle";
                        Rename = Rename.ToLower();
                        config_ui.dependencys.Add(Rename);
                        // Two different sources with the same file name, such as
                        // "Obveto/FrameAtlas/A/Bag.prefab" and "Obveto/Other/Bag.prefab", both
                        // give "frameatlas/bag.assetbundle". That logs an error, but the name is
                        // still added. The same source path met again from another screen is not
                        // an error.
                        if (FileSaveNameCheck.ContainsKey(Rename))
                        {
                            string old;
                            FileSaveNameCheck.TryGetValue(Rename, out old);
                            if (!dp[k].Equals(old))
                            {
                                Debug.LogError("重复的文件名，请修改" + config_ui.target + ">>" + old + ">>" + dp[k]);
                            }
                        }
                        else
                        {
                            FileSaveNameCheck.Add(Rename, dp[k]);
                        }
                    }

                    config.UIList.Add(config_ui);
                }
                FileSaveNameCheck.Clear();
                return config;
            }
        }

        /// <summary>
        /// Empties every list and map in the result and the config; the fixed bundle path fields in
        /// the config keep their values.
        /// </summary>
        public void Clear()
        {
            result.uiList.Clear();
            result.CommonUseNum.Clear();
            config.ComponentList.Clear();
            config.UIList.Clear();
            config.IconList.Clear();
            config.I18NList.Clear();
            FileSaveNameCheck.Clear();
        }

        public void Add(MainfestUI ui)
        {
            result.uiList.Add(ui);
            // Component screens are also listed as bundles, so "Obveto/component/X.prefab"
            // becomes "component/x.assetbundle".
            if (ui.target.IndexOf("Obveto/component/") >= 0)
            {
                string fileName = ui.target;
                fileName = fileName.Replace("Obveto/", string.Empty);
                fileName = fileName.Replace(".prefab", ".assetbundle");
                config.ComponentList.Add(fileName.ToLower());
            }
        }

        /// <summary>
        ///  分析icon
        /// </summary>
        public void AddIconAtlas(string path)
        {
            // For example, "Obveto/IconAtlas/Items.prefab" gives "items". Repeated paths are added
            // again here, unlike in AddI18NAtlas.
            path = path.Replace("Obveto/IconAtlas/", string.Empty);
            path = path.Replace(".prefab", string.Empty);
            config.IconList.Add(path.ToLower());
        }

        public void AddI18NAtlas(string path)
        {
            path = path.Replace("Obveto/I18NAtlas/", string.Empty);
            path = path.Replace(".prefab", string.Empty);
            // Keeps the text before the first "_", so "Obveto/I18NAtlas/Shop_a.prefab" and
            // "Shop_b" both give "shop" and are added once. A name without "_" makes Substring
            // throw.
            path = path.Substring(0, path.IndexOf("_"));
            if (!config.I18NList.Contains(path.ToLower()))
            {
                config.I18NList.Add(path.ToLower());
            }
        }

        /// <summary>
        /// 预分析搞出公用图集
        /// </summary>
        public void parseNum()
        {
            //分析出公共使用的图集
            result.CommonUseNum.Clear();
            // First pass: counts, over all screens, how many list entries name each path. A screen
            // that lists a path twice counts it twice.
            int num = result.uiList.Count;
            for (int i = 0; i < num; i++)
            {
                MainfestUI ui = result.uiList[i];
                List<string> dList = ui.dependencys;
                int dnum = dList.Count;
                for (int k = 0; k < dnum; k++)
                {
                    string path = dList[k];
                    if (result.CommonUseNum.ContainsKey(path))
                    {
                        result.CommonUseNum[path]++;
                    }
                    else
                    {
                        result.CommonUseNum.Add(path, 1);
                    }
                }
            }

            //验证找出共用的图集
            for (int i = 0; i < num; i++)
            {
                MainfestUI ui = result.uiList[i];
                List<string> dList = ui.dependencys;
                for (int k = 0; k < dList.Count; k++)
                {
                    string path = dList[k];
                    int cnum = result.CommonUseNum[path];
                    // Second pass edits each screen's list in place. It drops paths under the
                    // icon, font, common or NGUI font prefixes, and any path outside FrameAtlas
                    // that only one entry uses. A FrameAtlas path stays even when only one screen
                    // uses it.
                    if (CheckCommonAtlas(path) || (path.IndexOf("Obveto/FrameAtlas/") < 0 && cnum == 1))
                    {
                        // Earlier equal entries were already removed, so Remove takes the entry at
                        // k; k-- makes the loop read the element that shifted into slot k.
                        dList.Remove(path);
                        k--;
                    }
                }
            }

            //找出打包能用的公共atlas
            List<string> RemovePath = new List<string>();
            var enumer = result.CommonUseNum.GetEnumerator();
            while (enumer.MoveNext())
            {
                // Third pass: CommonUseNum keeps only paths counted more than once that are
                // neither under a common prefix nor in FrameAtlas. For example, a path listed by
                // two screens stays with value 2, while one listed once is dropped. Keys are
                // gathered in RemovePath first because a Dictionary cannot be changed while it is
                // being enumerated.
                if (CheckCommonAtlas(enumer.Current.Key) || enumer.Current.Key.IndexOf("Obveto/FrameAtlas/") >= 0)
                {
                    RemovePath.Add(enumer.Current.Key);
                    continue;
                }
                if (enumer.Current.Value == 1)
                {
                    RemovePath.Add(enumer.Current.Key);
                }
            }
            enumer.Dispose();
            int len = RemovePath.Count;
            for (int i = 0; i < len; i++)
            {
                result.CommonUseNum.Remove(RemovePath[i]);
            }
        }

        /// <summary>
        /// True when the path contains any of the four prefixes anywhere in it, not only at its
        /// start.
        /// </summary>
        private bool CheckCommonAtlas(string path)
        {
            if (
                path.IndexOf("Obveto/IconAtlas/") >= 0 ||
                path.IndexOf("Obveto/fonts/") >= 0 ||
                path.IndexOf("Obveto/CommonAtlas/") >= 0 ||
                path.IndexOf("Obveto/NguiFont/") >= 0)
            {
                return true;
            }
            return false;
        }

        public string[] GetCommonAtlas
        {
            get
            {
                List<string> assetArr = new List<string>();
                var enumer = result.CommonUseNum.GetEnumerator();
                while (enumer.MoveNext())
                {
                    // For example, "Obveto/Shared.prefab" becomes "Assets/Obveto/Shared.prefab".
                    // The array is empty until parseNum leaves entries.
                    assetArr.Add("Assets/" + enumer.Current.Key);
                }
                enumer.Dispose();
                return assetArr.ToArray();
            }
        }
    }
}
