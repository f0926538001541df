/*
 * Loads and caches the UI assets the game needs, in two independent flows. LoadConfig starts a
 * fixed startup chain. Each step starts the next, either directly or from its load callback: the
 * dependency config, icon atlases, language-specific atlases, the common atlas, shared components,
 * the money frame, the tip prefab, the battle and guide atlases, the shared scene bundle, UI and
 * guide effects, and a preload of listed frames. After the last step LoadEnd turns true. Each step
 * first dispatches a loading tip and a progress value. Separately, LoadFrame fetches a frame
 * bundle after the atlas bundles it depends on, keeps requests in a first-in-first-out queue, and
 * announces finished frames through SendEvent in request order.
 */
using System.Collections.Generic;
using UnityEngine;
using SimpleFramework;
using Assets.Scripts.Upgrade;
using Assets.Scripts.Manager.func;
using Assets.Scripts.City;
using LitJson;
using SimpleFramework.Manager;
namespace Assets.Scripts.Manager.ui
{
    public class UnpackDependency
    {
        /// <summary>
        /// Maps a frame path to the atlas bundle paths it needs. It is filled only by parseText
        /// from the config's UIList, so it stays empty until the config bundle has loaded.
        /// </summary>
        private Dictionary<string, List<string>> dependencyDic = new Dictionary<string, List<string>>();
        /// <summary>
        /// Parsed UI config; later steps read atlas, component and frame paths from it, so it must
        /// be set before LoadIconAtlas runs.
        /// </summary>
        private UILoadConfig config = null;

        /// <summary>
        /// Loaded frame bundles keyed by the lowercased frame path; Clear leaves this dictionary
        /// alone, so entries persist.
        /// </summary>
        private Dictionary<string, AssetBundle> FrameList = new Dictionary<string, AssetBundle>();
        /// <summary>
        /// Editor-mode counterpart of FrameList, holding the loaded asset itself rather than a
        /// bundle; Clear empties it.
        /// </summary>
        private Dictionary<string, Object> FrameListEditor = new Dictionary<string, Object>();
        /// <summary>
        /// Loaded atlas bundles keyed by dependency path as written in the config, plus the battle
        /// and guide atlases; a path found here is not requested again by LoadFrame.
        /// </summary>
        private Dictionary<string, AssetBundle> atlasDic = new Dictionary<string, AssetBundle>();

        /// <summary>
        /// Atlas paths with a request in flight, so a second frame needing the same atlas waits for
        /// it instead of queuing another load.
        /// </summary>
        private List<string> LoadingPaths = new List<string>();
        /// <summary>
        /// Frame requests in arrival order; CheckLoadQueen only ever removes from the front, which
        /// keeps completion events in request order.
        /// </summary>
        private List<FrameLoadItem> LoadFrameList = new List<FrameLoadItem>();

        private Dictionary<string, Object> DancerEffect = new Dictionary<string, Object>(); 

        /// <summary>
        /// Icon atlas bundle kept loaded while iconAtlasDic refers to its atlases; released with
        /// Unload(false) on the next LoadIconAtlas.
        /// </summary>
        private AssetBundle IconAssetBundles = null;
        /// <summary>
        /// Sprite name to the atlas that contains it, across all icon atlases.
        /// </summary>
        private Dictionary<string, UIAtlas> iconAtlasDic = new Dictionary<string, UIAtlas>();
        /// <summary>
        /// IconList entry name to its atlas, read by GetAtlas.
        /// </summary>
        private Dictionary<string, UIAtlas> iconAtlasViews = new Dictionary<string, UIAtlas>();
        /// <summary>
        /// I18NList entry name to its language-specific atlas, read by SetI18NSprite.
        /// </summary>
        private Dictionary<string, UIAtlas> i18nAtlasViews = new Dictionary<string, UIAtlas>();

        private Dictionary<string, Object> componentList = new Dictionary<string, Object>();
        /// <summary>
        /// Number of language atlas loads still outstanding; reaching zero moves the chain on.
        /// </summary>
        private int i18nCount = 0;
        private AssetBundle commonAtlas = null;
        /// <summary>
        /// Number of component loads still outstanding, used the same way as i18nCount.
        /// </summary>
        private int componentNum = 0;
        private GameObject MoneyFrame = null;

        private bool PreLoadEnd = false;
        /// <summary>
        /// Number of battle and guide atlas loads still outstanding in LoadBattleFrame.
        /// </summary>
        private int AtlasLoadIndex = 0;

        private AssetBundle uiEffectBundle = null;
        private AssetBundle guideEffectBundle = null;

        /// <summary>
        /// Frame ids looked up through FrameConfig.Get in UIPreload; ClearCache sets this to null
        /// after the preload.
        /// </summary>
        int[] PreLoadList = new int[] { 8,101, 117, 159, 125 };
        /// <summary>
        /// Preloaded frames still awaited; lowered by each frame event and by each id without a
        /// config.
        /// </summary>
        private int PreloadCount = 0;

        public UnpackDependency()
        {
            
        }

        /// <summary>
        /// Drops pending frame requests and the editor frame cache only; loaded bundles in
        /// FrameList and atlasDic remain, and GetFrame still returns them outside editor mode.
        /// </summary>
        public void Clear()
        {
            LoadingPaths.Clear();
            LoadFrameList.Clear();
            FrameListEditor.Clear();
        }

        /// <summary>
        /// Returns the loaded frame asset, or null if the path has not finished loading. LoadFrame
        /// lowercased the keys and this lookup does not, so callers pass the lowercase path.
        /// </summary>
        public Object GetFrame(string path)
        {
            if (AppConst.Is_Editor_Model)
            { 
                Object obj;
                if (FrameListEditor.TryGetValue(path, out obj))
                {
                    return obj;
                }
                return null;
            }
            AssetBundle ab;
            if (FrameList.TryGetValue(path, out ab))
            {
                return ab.mainAsset;
            }
            // TryGetValue left ab null, so a missing path returns null.
            return ab;
        }

        /// <summary>
        /// Requests a frame; once it and every earlier request have settled, SendEvent reports it.
        /// Outside editor mode, a repeat request while the same path is still queued is dropped, so
        /// it gets no event of its own.
        /// </summary>
        public void LoadFrame(string framepath, bool isTabLoad = false)
        {
            // Lowercasing here makes every cache key and queue target lowercase.
            framepath = framepath.ToLower();
            // In editor mode the item is queued even if the same path is already queued, and no
            // atlas dependencies are fetched; ResourceManager loads the asset by path.
            if (AppConst.Is_Editor_Model)
            {
                FrameLoadItem item = new FrameLoadItem(framepath, GetDependencys(framepath));
                item.IsTabLoad = isTabLoad;
                LoadFrameList.Add(item);
                // Already cached, but the item can only leave the queue once everything ahead of
                // it has, which CheckLoadQueen decides.
                if (CheackObjectExsit(framepath))
                {
                    CheckLoadQueen();
                }
                else
                {
                    ResourceManager.Instance.AddResourceLoadRequest(framepath, string.Empty, true, OnLoadFrameEndCallBack, framepath);
                }
                return;
            }
            if (CheackObjectExsit(framepath))
            {
                FrameLoadItem item = new FrameLoadItem(framepath, GetDependencys(framepath));
                item.IsTabLoad = isTabLoad;
                LoadFrameList.Add(item);
                CheckLoadQueen();
            }
            else
            {
                // The same path is already queued and waiting; that earlier item will produce the
                // event, so no second item is added.
                if (CheckLoading(framepath))
                {
                    LogManager.Debug.Log("已经存在的加载..." + framepath);
                    return;
                }

                FrameLoadItem item = new FrameLoadItem(framepath, GetDependencys(framepath));
                item.IsTabLoad = isTabLoad;
                // Used as the number of entries in AllDependcys; zero means the frame bundle can
                // be requested at once.
                int len = item.GetTotalNum;
                if (len > 0)
                {
                    bool startnewLoad = false;
                    for (int i = 0; i < len; i++)
                    {
                        string str = item.AllDependcys[i];
                        // Atlas already loaded: report it to the item through CheckAtlas, the same
                        // call onLoadFrameAtlas makes when an atlas arrives.
                        if (atlasDic.ContainsKey(str))
                        {
                            item.CheckAtlas(str);
                        }
                        else if (LoadingPaths.Contains(str))
                        {
                            // Another request is already loading this atlas; onLoadFrameAtlas
                            // checks every queued item, so this one is counted when that atlas
                            // arrives.
                            startnewLoad = true;
                        }
                        else
                        {
                            startnewLoad = true;
                            // Recorded before the load is queued, so later requests for the same
                            // atlas take the branch above.
                            LoadingPaths.Add(str);
                            var path = Util.GetPersisPath(str.ToLower());
                            WwwWorkpool.Instance.addwork(path, onLoadFrameAtlas, new object[] { str }, true);
                        }
                    }
                    // Queued after the dependency loop; onLoadFrameAtlas finds it here when its
                    // atlases arrive.
                    LoadFrameList.Add(item);
                    // If every dependency was already in atlasDic, nothing will trigger the frame
                    // load later, so it starts now. Example: with dependencies A and B both
                    // cached, startnewLoad stays false and the bundle is requested at once. If B
                    // is still loading, the request waits for onLoadFrameAtlas.
                    if (!startnewLoad)
                    {
                        LoadMainPrefab(item);
                    }
                }
                else
                {
                    LoadFrameList.Add(item);
                    LoadMainPrefab(item);
                }
            }
        }

        // 编辑器回调方法
        void OnLoadFrameEndCallBack(UnityEngine.Object asset, string Error, object[] args)
        {
            // args[0] is the frame path passed in LoadFrame. The asset is stored even when Error
            // is set, so a failed editor load still lets the queue release the item.
            var loadpath = args[0] as string;
            if (!FrameListEditor.ContainsKey(loadpath))
            {
                FrameListEditor.Add(loadpath, asset);
            }
            CheckLoadQueen();
        }

        /// <summary>
        /// Releases items from the front of LoadFrameList while their target is loaded, sending
        /// each one's event. It stops at the first unloaded target even if later ones are ready.
        /// Example: for queue [A, B] with only B loaded, nothing is sent; once A loads, A and then
        /// B are sent.
        /// </summary>
        void CheckLoadQueen()
        {
            int len = LoadFrameList.Count;
            while (len > 0)
            {
                FrameLoadItem item = LoadFrameList[0];
                if ((AppConst.Is_Editor_Model && FrameListEditor.ContainsKey(item.target)) || 
                    (!AppConst.Is_Editor_Model && FrameList.ContainsKey(item.target)))
                {
                    // Removed before SendEvent, so a listener that requests the same path again is
                    // not treated as a duplicate by CheckLoading.
                    LoadFrameList.RemoveAt(0);
                    SendEvent(item.target, item.IsTabLoad);
                    len--;
                    continue; 
                }
                break;
            }
        }

        /// <summary>
        /// isTabLoad picks the channel: a broadcast of CloseEvent.eFrameLoadComplete, or an
        /// ET_FRAME_LOAD_SUCCESS event, which UIPreload counts. Both are sent after failed loads as
        /// well as successful ones.
        /// </summary>
        void SendEvent(string path, bool isTabLoad)
        {
            if (isTabLoad)
            {
                EventMgr.Instance.BrocastEvent((int)CloseEvent.eFrameLoadComplete, path);
            }
            else
            {
                EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_FRAME_LOAD_SUCCESS, path));
            }
        }

        /// <summary>
        /// Linear scan of queued targets; true means the path already has a pending request.
        /// </summary>
        bool CheckLoading(string path)
        {
            bool isLoading = false;
            int len = LoadFrameList.Count;
            for (int i = 0; i < len; i++)
            {
                if (LoadFrameList[i].target.Equals(path))
                {
                    isLoading = true;
                    break;
                }
            }
            return isLoading;
        }

        /// <summary>
        /// Checks the cache for the current mode. In editor mode a path counts as present once its
        /// entry exists, even if the stored asset is null.
        /// </summary>
        bool CheackObjectExsit(string path)
        {
            if (AppConst.Is_Editor_Model)
            {
                if (FrameListEditor.ContainsKey(path))
                {
                    return true;
                }
                return false;
            }
            if (FrameList.ContainsKey(path))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Completion callback for a dependency atlas; args[0] is the dependency path given in
        /// LoadFrame.
        /// </summary>
        void onLoadFrameAtlas(AssetBundle ab, params object[] args)
        {
            string loadpath = args[0] as string;
            if (null != ab)
            {
                // Reading mainAsset loads the bundle's main asset before the bundle is cached.
                var m = ab.mainAsset;
                atlasDic.Add(loadpath, ab);
                // Frames whose last outstanding atlas was this one. They are collected during the
                // scan and started only after the loop and after LoadingPaths is updated.
                List<string> secondpath = new List<string>();
                int len = LoadFrameList.Count;
                for (int i = 0; i < len; i++)
                {
                    FrameLoadItem item = LoadFrameList[i];
                    if (item.CheckAtlas(loadpath))
                    {
                        // LeaveNum at or below zero after CheckAtlas is the signal to request the
                        // frame bundle.
                        if (item.LeaveNum <= 0)
                        {
                            secondpath.Add(item.target);
                        }
                    }
                }
                if (LoadingPaths.Contains(loadpath))
                {
                    LoadingPaths.Remove(loadpath);
                }

                len = secondpath.Count;
                for (int i = 0; i < len; i++)
                {
                    LoadMainPrefab(secondpath[i]);
                }
            }
            else
            {
                // On a failed atlas, every queued frame for which CheckAtlas accepts this path is
                // removed and its event is sent without its bundle being loaded. The i-- keeps the
                // index on the element that shifted into the removed slot.
                for (var i = 0; i < LoadFrameList.Count; i++)
                {
                    FrameLoadItem item = LoadFrameList[i];
                    if (item.CheckAtlas(loadpath))
                    {
                        SendEvent(item.target, item.IsTabLoad);
                        LoadFrameList.RemoveAt(i);
                        i--;
                    }
                }
                if (LoadingPaths.Contains(loadpath))
                {
                    LoadingPaths.Remove(loadpath);
                }
                // The removals may have exposed a loaded item at the front of the queue.
                CheckLoadQueen();
            }
        }

        void LoadMainPrefab(FrameLoadItem item)
        {
            LoadMainPrefab(item.target);
        }

        /// <summary>
        /// Builds the persistent path of the frame bundle and appends ".assetbundle" when the
        /// result lacks it. args carries the target string unchanged, so the callback can match
        /// queue targets and FrameList keys.
        /// </summary>
        void LoadMainPrefab(string item)
        {
            var path = Util.GetPersisPath(item.ToLower());
            if (!path.Contains(".assetbundle"))
            {
                path = path + ".assetbundle";
            }
            WwwWorkpool.Instance.addwork(path, onLoadFrameCallBack, new object[] { item }, true);
        }

        /// <summary>
        /// Frame bundle callback. On failure, queued items for that path are dropped and their
        /// events sent. On success the bundle is cached and the queue rechecked, since this frame
        /// may sit behind an unfinished one.
        /// </summary>
        void onLoadFrameCallBack(AssetBundle ab, params object[] args)
        {
            if (ab == null)
            {
                for (var i = 0; i < LoadFrameList.Count; i++)
                {
                    FrameLoadItem item = LoadFrameList[i];
                    // args[0] is an object; string.Equals(object) compares it by value.
                    if (item.target.Equals(args[0]))
                    {
                        SendEvent(item.target, item.IsTabLoad);
                        LoadFrameList.RemoveAt(i);
                        i--;
                    }
                }
                CheckLoadQueen();
            }
            else
            {
                var soucepath = args[0] as string;
                // Guard keeps a second delivery for the same path from making Add throw.
                if (!FrameList.ContainsKey(soucepath))
                {
                    FrameList.Add(soucepath, ab);
                }
                CheckLoadQueen();
            }
        }

        /// <summary>
        /// For known paths, returns the stored list itself rather than a copy. Unknown paths, and
        /// every path before parseText has run, get a new empty list, so the frame loads without
        /// waiting for any atlas.
        /// </summary>
        public List<string> GetDependencys(string path)
        {
            List<string> dl;
            if (dependencyDic.TryGetValue(path, out dl))
            {
                return dl;
            }
            return new List<string>();
        }

        /// <summary>
        /// True only after the startup chain has passed PreLoadSuccess; LoadConfig resets it to
        /// false.
        /// </summary>
        public bool LoadEnd
        {
            // 预加载列表结束了
            get { return PreLoadEnd; }
        }

        /// <summary>
        /// Entry point of the startup chain. It first clears state from an earlier run. Outside
        /// editor mode it queues the dependency config bundle, whose callback leads to every later
        /// step; in editor mode no load is queued here.
        /// </summary>
        public void LoadConfig()
        {
            PreLoadEnd = false;
            config = null;
            dependencyDic.Clear();
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                LanguageManager.Instance.GetKey("LoadTip_UIConfig", "正在解析UI配置文件")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadUIConfig));
            if (!AppConst.Is_Editor_Model)
            {
                var path = "ui/dependency.assetbundle";
                path = Util.GetPersisPath(path);
                WwwWorkpool.Instance.addwork(path, onLoadConfig, false);
            }
        }

        /// <summary>
        /// Parses the text before Unload(true), which also destroys assets loaded from the bundle
        /// such as this TextAsset; by then the parsed config no longer needs it.
        /// </summary>
        private void onLoadConfig(AssetBundle ab)
        {
            parseText(ab.mainAsset as TextAsset);
            ab.Unload(true);
        }

        /// <summary>
        /// LitJson maps the text onto UILoadConfig; each UIList entry gives a frame target and its
        /// dependency paths. LoadConfig cleared dependencyDic first, so Add meets a duplicate only
        /// if UIList repeats a target, and then throws.
        /// </summary>
        private void parseText(TextAsset textasset)
        {
            config = JsonMapper.ToObject<UILoadConfig>(textasset.text);

            var count = config.UIList.Count;
            for (int i = 0; i < count; i++)
            {
                MainfestUI t = config.UIList[i];
                dependencyDic.Add(t.target, t.dependencys);
            }

            UIConfigLoadSuccess();
        }

        private void UIConfigLoadSuccess()
        {
            LoadUIFont();
        }

        /// <summary>
        /// Only reports the font step's tip and progress; no font is loaded here before the chain
        /// continues.
        /// </summary>
        private void LoadUIFont()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                LanguageManager.Instance.GetKey("LoadTip_UIFont", "正在加载字体文件")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadFont));

            FontLoadSuccess();
        }

        private void FontLoadSuccess()
        {
            LoadIconAtlas();
        }

        /// <summary>
        /// Lowercases the argument and returns the atlas registered under that IconList name, or
        /// null.
        /// </summary>
        public UIAtlas GetAtlas(string path)
        {
            path = path.ToLower();
            if (iconAtlasViews.ContainsKey(path))
            {
                return iconAtlasViews[path];
            }
            return null;
        }

        /// <summary>
        /// Case-sensitive lookup by sprite name in iconAtlasDic; null or empty names give false.
        /// </summary>
        public bool CheckExsit(string mIconName)
        {
            if (string.IsNullOrEmpty(mIconName))
            {
                return false;
            }
            if (iconAtlasDic.ContainsKey(mIconName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Points the sprite at the icon atlas that contains mIconName. An empty or unknown name
        /// clears spriteName but leaves the previously assigned atlas in place.
        /// </summary>
        public void SetIcon(string mIconName, UISprite sp)
        {
            if (string.IsNullOrEmpty(mIconName))
            {
                sp.spriteName = string.Empty;
                return;
            }
            UIAtlas uia;
            if (iconAtlasDic.TryGetValue(mIconName, out uia))
            {
                sp.atlas = uia;
                sp.spriteName = mIconName;
            }
            else
            {
                sp.spriteName = string.Empty;
            }
        }

        /// <summary>
        /// Releases the previous icon bundle and clears both icon maps, so a repeated LoadConfig
        /// starts from empty maps. Outside editor mode the bundle at config.IconAtlasPath is
        /// requested; in editor mode nothing is requested or continued here.
        /// </summary>
        private void LoadIconAtlas()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                LanguageManager.Instance.GetKey("LoadTip_IconAtlast", "正在加载图标图集")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadIconAtlas));

            UnloadAtlas();
            iconAtlasDic.Clear();
            iconAtlasViews.Clear();
            if (!AppConst.Is_Editor_Model)
            {
                var attlases = config.IconAtlasPath;
                var path = Util.GetPersisPath(attlases);
                WwwWorkpool.Instance.addwork(path, onLoadIconAtlas, new object[] { path }, true);
            }
        }

        /// <summary>
        /// Gets an atlas from each prefab named in config.IconList and indexes its sprites. The
        /// bundle is kept in IconAssetBundles rather than unloaded, and the chain moves on even
        /// when the bundle or an atlas failed to load.
        /// </summary>
        private void onLoadIconAtlas(AssetBundle ab, params object[] args)
        {
            if (ab != null)
            {
                IconAssetBundles = ab;
                int len = config.IconList.Count;
                for (int i = 0; i < len; i++)
                {
                    UIAtlas uiatlas = null;
                    GameObject prefab = ab.LoadAsset<GameObject>(config.IconList[i]);
                    if (prefab != null)
                    {
                        uiatlas = prefab.transform.GetComponent<UIAtlas>();
                    }
                    else
                    {
                        LogManager.Debug.Log("Prefab获取失败了:" + config.IconList[i]);
                    }

                    if (uiatlas != null)
                    {
                        BetterList<string> list = uiatlas.GetListOfSprites();
                        for (var s = 0; s < list.size; s++)
                        {
                            if (!string.IsNullOrEmpty(list[s]))
                            {
                                if (iconAtlasDic.ContainsKey(list[s]))
                                {
                                    LogManager.Debug.LogError("重复的Icon名称：" + list[s]);
                                }
                                // Indexer assignment rather than Add, so a repeated sprite name
                                // logs an error and the atlas listed later replaces the earlier
                                // one.
                                iconAtlasDic[list[s]] = uiatlas;
                            }
                        }
                        iconAtlasViews[config.IconList[i]] = uiatlas;
                    }
                    else
                    {
                        LogManager.Debug.Log("UIAtlas获取失败了:" + args[0]);
                    }
                }
            }
            else
            {
                LogManager.Debug.Log("IconAtlas加载失败了！！！");
            }
            iconLoadSuccess();
        }

        private void UnloadAtlas()
        {
            if (IconAssetBundles != null)
            {
                IconAssetBundles.Unload(false);
                IconAssetBundles = null;
            }
        }

        private void iconLoadSuccess()
        {
            LoadI18NAtlas();
        }

        /// <summary>
        /// Queues one load per I18NList entry at once and counts them in i18nCount; an empty list
        /// goes straight on. Example: entry "Login" with UpgradeConfig.Language "EN" gives
        /// "i18natlas/login_en.assetbundle" before GetPersisPath. In editor mode nothing is
        /// requested or continued here.
        /// </summary>
        private void LoadI18NAtlas()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                LanguageManager.Instance.GetKey("LoadTip_I18NIconAtlas", "正在加载多语言图集")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadI18NAtlas));

            i18nCount = 0;
            i18nAtlasViews.Clear();
            if (!AppConst.Is_Editor_Model)
            {
                // Set before any request is queued, so the counter cannot reach zero until every
                // callback has run.
                i18nCount = config.I18NList.Count;

                if (i18nCount <= 0)
                {
                    i18NLoadSuccess();
                }
                else
                {
                    for (int i = 0; i < i18nCount; i++)
                    {
                        string source = "I18NAtlas/" + config.I18NList[i] + "_" + UpgradeConfig.Language + ".AssetBundle";
                        var path = Util.GetPersisPath(source.ToLower());
                        WwwWorkpool.Instance.addwork(path, OnLoadI18NAtlas, new object[] { config.I18NList[i] }, false);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once per I18N request, successful or not; decrementing first means a failed load
        /// still counts toward completion.
        /// </summary>
        void OnLoadI18NAtlas(AssetBundle ab, params object[] args)
        {
            i18nCount--;
            if (ab != null)
            {
                UIAtlas uiatlas = null;
                GameObject prefab = ab.mainAsset as GameObject;
                if (prefab != null)
                {
                    uiatlas = prefab.transform.GetComponent<UIAtlas>();
                }
                else
                {
                    LogManager.Debug.Log("Prefab获取失败了:" + args[0].ToString());
                }
                if (uiatlas != null)
                {
                    // Keyed by the I18NList entry passed as args[0], not by the file path.
                    i18nAtlasViews[args[0].ToString()] = uiatlas;
                }
                else
                {
                    LogManager.Debug.Log("I18NAtlas获取失败了:" + args[0]);
                }
                // Unload(false) frees the bundle but keeps the atlas already loaded from it, which
                // i18nAtlasViews still holds.
                ab.Unload(false);
                ab = null;
            }

            if (i18nCount <= 0)
            {
                i18nCount = 0;
                i18NLoadSuccess();
            }
        }

        void i18NLoadSuccess()
        {
            LoadUIAtlas();
        }

        /// <summary>
        /// Swaps only the atlas and keeps sp's current spriteName; empty or unknown names leave sp
        /// unchanged.
        /// </summary>
        public void SetI18NSprite(string name, UISprite sp)
        {
            UIAtlas uia;
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            if (i18nAtlasViews.TryGetValue(name, out uia))
            {
                sp.atlas = uia;
            }
        }

        /// <summary>
        /// Unloads any previous common atlas bundle before requesting config.CommonAtlasPath; the
        /// new bundle stays loaded in commonAtlas.
        /// </summary>
        void LoadUIAtlas()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                LanguageManager.Instance.GetKey("LoadTip_CommonAtlas", "正在加载公共图集")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadUIAtlas));

            if (commonAtlas != null)
            {
                commonAtlas.Unload(false);
                commonAtlas = null;
            }

            string path = config.CommonAtlasPath;
            path = path.ToLower();

            if (AppConst.Is_Editor_Model)
            {
                UIAtlasLoadSuccess();
            }
            else
            {
                path = Util.GetPersisPath(path);
                WwwWorkpool.Instance.addwork(path, onLoadCommonAtlas, false);
            }
        }

        private void onLoadCommonAtlas(AssetBundle ab)
        {
            // Reading mainAsset loads the atlas asset; the bundle is kept open rather than
            // unloaded.
            var m = ab.mainAsset;
            commonAtlas = ab;
            UIAtlasLoadSuccess();
        }

        private void UIAtlasLoadSuccess()
        {
            LoadComponent();
        }

        /// <summary>
        /// Looks up a preloaded component, returning null in editor mode or when absent. Example:
        /// "Button" becomes the key "component/button.assetbundle".
        /// </summary>
        public Object GetUI(string path)
        {
            if (AppConst.Is_Editor_Model)
            {
                return null;
            }
            path = "component/" + path + ".assetbundle";
            Object ab;
            this.componentList.TryGetValue(path.ToLower(), out ab);
            return ab;
        }

        /// <summary>
        /// Loads every entry of config.ComponentList, counted in componentNum like the I18N step. A
        /// missing config, an empty list or editor mode skips straight to the next step.
        /// </summary>
        private void LoadComponent()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                LanguageManager.Instance.GetKey("LoadTip_Component", "正在加载公共组件")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadComponent));

            componentNum = 0;
            componentList.Clear();
            if (config != null)
            {
                List<string> components = config.ComponentList;
                componentNum = components.Count;
                if (componentNum <= 0 || AppConst.Is_Editor_Model)
                {
                    componentLoadSuccess();
                }
                else
                {
                    for (int i = 0; i < componentNum; i++)
                    {
                        string str = components[i];
                        var path = Util.GetPersisPath(str.ToLower());
                        WwwWorkpool.Instance.addwork(path, onLoadComponentCallBack, new object[] { str }, false);
                    }
                }
            }
            else
            {
                componentLoadSuccess();
            }
        }

        /// <summary>
        /// Each callback decrements the counter, so failed loads count too. The main asset is
        /// stored under the ComponentList entry as written, and the bundle is freed with
        /// Unload(false), which keeps that asset.
        /// </summary>
        private void onLoadComponentCallBack(AssetBundle ab, params object[] args)
        {
            componentNum--;
            if (ab != null)
            {
                this.componentList.Add(args[0].ToString(), ab.mainAsset);
                ab.Unload(false);
            }

            if (componentNum <= 0)
            {
                componentNum = 0;
                componentLoadSuccess();
            }
        }

        void componentLoadSuccess()
        {
            LoadMoneyFrame();
        }

        /// <summary>
        /// Null while LoadMoneyFrame is pending, since that step clears the field before loading.
        /// </summary>
        public GameObject GetMoneyFrame
        {
            get { return MoneyFrame; }
        }

        /// <summary>
        /// Editor mode goes through ResourceManager and the three-argument OnLoadMoneyFrame
        /// overload; otherwise WwwWorkpool calls the AssetBundle overload. Both end in
        /// LoadMoneyFrameSuccess.
        /// </summary>
        void LoadMoneyFrame()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                LanguageManager.Instance.GetKey("LoadTip_MoneyFrame", "正在加载主城")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadMoneyFrame));

            MoneyFrame = null;

            if (AppConst.Is_Editor_Model)
            {
                ResourceManager.Instance.AddResourceLoadRequest(config.MoneyFramePath, string.Empty,
                    true, OnLoadMoneyFrame);
            }
            else
            {
                var path = Util.GetPersisPath(config.MoneyFramePath);
                WwwWorkpool.Instance.addwork(path, OnLoadMoneyFrame, false);
            }
        }

        private void OnLoadMoneyFrame(AssetBundle ab)
        {
            // The main asset is read before Unload(false), so the prefab reference survives the
            // release of the bundle.
            MoneyFrame = ab.mainAsset as GameObject;
            ab.Unload(false);
            LoadMoneyFrameSuccess();
        }

        private void OnLoadMoneyFrame(Object asset, string Error, object[] args)
        {
            MoneyFrame = asset as GameObject;
            LoadMoneyFrameSuccess();
        }

        void LoadMoneyFrameSuccess()
        {
            loadTip();
        }

        /// <summary>
        /// Tip prefab set by whichever onLoadTipCallBack overload runs.
        /// </summary>
        public GameObject mTip = null;

        /// <summary>
        /// Same two-path pattern as LoadMoneyFrame; C# picks the onLoadTipCallBack overload
        /// matching the delegate type each loader expects.
        /// </summary>
        void loadTip()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                UILanguageScript.Instance.GetKey("gamemanager_tips4")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.loadTip));

            var path = "ui/tip.assetbundle";
            if (AppConst.Is_Editor_Model)
            {
                ResourceManager.Instance.AddResourceLoadRequest(path, string.Empty, true, onLoadTipCallBack);
            }
            else
            {
                var tippath = Util.GetPersisPath(path.ToLower());
                WwwWorkpool.Instance.addwork(tippath, onLoadTipCallBack, null, true);
            }
        }

        private void onLoadTipCallBack(AssetBundle asset, params object[] args)
        {
            mTip = asset.mainAsset as GameObject;
            asset.Unload(false);
            LoadBattleFrame();
        }

        private void onLoadTipCallBack(Object asset, string Error, object[] args)
        {
            mTip = asset as GameObject;
            LoadBattleFrame();
        }
        
        /// <summary>
        /// Loads the battle and guide atlases into atlasDic unless the battle atlas is already
        /// there. Only the battle path is checked, so in that case the guide atlas is not requested
        /// either.
        /// </summary>
        private void LoadBattleFrame()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                 UILanguageScript.Instance.GetKey("gamemanager_tips4")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadBattleFrame));

            if (AppConst.Is_Editor_Model)
            {
                loadCommonSource();
            }
            else
            {
                if (atlasDic.ContainsKey(config.BattleAtlasPath))
                {
                    loadCommonSource();
                }
                else
                {
                    // Set to 2 before both requests, so the first callback cannot bring it to
                    // zero.
                    AtlasLoadIndex = 2;
                    var battlepath = Util.GetPersisPath(config.BattleAtlasPath.ToLower());
                    WwwWorkpool.Instance.addwork(battlepath, OnFrameLoadEnd, new object[] { config.BattleAtlasPath}, false);

                    battlepath = Util.GetPersisPath(config.GuideAtlasPath.ToLower());
                    WwwWorkpool.Instance.addwork(battlepath, OnFrameLoadEnd, new object[] { config.GuideAtlasPath}, false);
                }
            }
        }

        /// <summary>
        /// Callback for the battle and guide atlases. Each call decrements AtlasLoadIndex, failed
        /// loads included, and the second call moves on to loadCommonSource. The event handler
        /// further down shares this name and is chosen by its CoreEvent parameter.
        /// </summary>
        private void OnFrameLoadEnd(AssetBundle ab, params object[] args)
        {
            var loadpath = args[0] as string;
            if (null != ab)
            {
                var m = ab.mainAsset;
                atlasDic.Add(loadpath, ab);
            }
            AtlasLoadIndex--;
            if (AtlasLoadIndex <= 0)
            {
                loadCommonSource();
            }
        }

        /// <summary>
        /// Loads the shared scene bundle under the key "scenecommon", unless StartSceneLoad or an
        /// earlier run already stored it.
        /// </summary>
        void loadCommonSource()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                UILanguageScript.Instance.GetKey("gamemanager_tips4")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.loadCommonSource));

            if (!AppConst.Is_Editor_Model)
            {
                if (!checkSceneExsit("scenecommon"))
                {
                    var path = Util.GetPersisPath("scenecommon/scenecommon.assetbundle");
                    WwwWorkpool.Instance.addwork(path, onLoadCommonCallBack, new object[] { "scenecommon" }, true);
                }
                else
                {
                    CommonLoadEnd();
                }
            }
            else
            {
                CommonLoadEnd();
            }
        }

        /// <summary>
        /// Registers the bundle under the name passed in args, then continues the chain.
        /// </summary>
        private void onLoadCommonCallBack(AssetBundle asset, params object[] args)
        {
            AddSceneSource(args[0] as string, asset);
            CommonLoadEnd();
        }

        void CommonLoadEnd()
        {
            LoadUIEffect();
        }

        /// <summary>
        /// Loads the named prefab from the kept UI effect bundle on each call; null before that
        /// bundle has loaded, and in editor mode.
        /// </summary>
        public GameObject GetUiEffect(string effectname)
        {
            if (uiEffectBundle != null)
            {
                return uiEffectBundle.LoadAsset<GameObject>(effectname);
            }
            return null;
        }


        /// <summary>
        /// Outside editor mode the UI effect bundle is requested and kept in uiEffectBundle for
        /// GetUiEffect.
        /// </summary>
        void LoadUIEffect()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                UILanguageScript.Instance.GetKey("gamemanager_tips4")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.LoadUIEffect));

            if (AppConst.Is_Editor_Model)
            {
                loadGuideEffect();
            }
            else
            {
                var path = "effect/ui/uieffect.assetbundle";
                var uipath = Util.GetPersisPath(path.ToLower());
                WwwWorkpool.Instance.addwork(uipath, onLoadUIEffectCallBack, null, true);
            }
        }

        private void onLoadUIEffectCallBack(AssetBundle asset, params object[] args)
        {
            uiEffectBundle = asset;
            loadGuideEffect();
        }

        /// <summary>
        /// Never returns null: when the bundle or the asset is missing, it logs an error and
        /// creates a new empty GameObject with that name in the scene instead.
        /// </summary>
        public GameObject GetGuideEffect(string effectname)
        {
            GameObject obj = null;
            if (guideEffectBundle != null)
            {
                obj = guideEffectBundle.LoadAsset<GameObject>(effectname);
            }
            if (obj == null)
            {
                Debug.LogError("引导特效加载失败：：" + effectname + ", 引导AssetBundle =" + guideEffectBundle);
                obj = new GameObject(effectname);
            }
            return obj;
        }

        /// <summary>
        /// Requests the guide bundle, kept in guideEffectBundle for GetGuideEffect; editor mode
        /// goes straight to UIPreload.
        /// </summary>
        void loadGuideEffect()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                 UILanguageScript.Instance.GetKey("gamemanager_tips4")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.loadGuideEffect));

            if (AppConst.Is_Editor_Model)
            {
                UIPreload();
            }
            else
            {
                var path = "guide/guide.assetbundle";
                var uipath = Util.GetPersisPath(path.ToLower());
                WwwWorkpool.Instance.addwork(uipath, onLoadGuideEffectCallBack, null, true);
            }
        }

        private void onLoadGuideEffectCallBack(AssetBundle asset, params object[] args)
        {
            guideEffectBundle = asset;
            UIPreload();
        }

        /// <summary>
        /// Final step. It loads each frame in PreLoadList through LoadFrame and waits for one frame
        /// event per frame. Example: with all five ids configured, PreloadCount starts at 5 and the
        /// fifth ET_FRAME_LOAD_SUCCESS triggers PreLoadSuccess; an id with no FrameConfig is
        /// subtracted right away.
        /// </summary>
        void UIPreload()
        {
            TSingle<HeadTitlePool>.Instance.Init();
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP,
                 UILanguageScript.Instance.GetKey("gamemanager_tips4")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.UIPreload));

            // After a finished preload, ClearCache has nulled PreLoadList, so a later run gets 0
            // here and completes at once.
            PreloadCount = PreLoadList != null ? PreLoadList.Length : 0;
            if (PreloadCount > 0)
            {
                // The listener is added before the loop because LoadFrame can reach SendEvent
                // before returning when the frame is already cached.
                EventMgr.Instance.AddEventListener(EVENT_TYPE.ET_FRAME_LOAD_SUCCESS, OnFrameLoadEnd);

                int len = PreloadCount;
                for (int i = 0; i < len; i++)
                {
                    FrameConfig c = FrameConfig.Get(PreLoadList[i]);
                    if (c != null)
                    {
                        LoadFrame(c.mPath.ToLower());
                    }
                    else
                    {
                        PreloadCount--;
                        CheckPreloadUIEnd();
                    }
                }
            }
            else
            {
                PreLoadSuccess();
            }
        }

        /// <summary>
        /// Event-handler overload registered with EventMgr; each frame event counts as one
        /// preloaded frame.
        /// </summary>
        void OnFrameLoadEnd(CoreEvent<string> e)
        {
            PreloadCount--;
            CheckPreloadUIEnd();
        }

        /// <summary>
        /// Removes the listener once all frames are counted, so later frame events no longer touch
        /// PreloadCount.
        /// </summary>
        void CheckPreloadUIEnd()
        {
            if (PreloadCount <= 0)
            {
                EventMgr.Instance.RemoveEventListener(EVENT_TYPE.ET_FRAME_LOAD_SUCCESS, OnFrameLoadEnd);
                PreLoadSuccess();
            }
        }

        /// <summary>
        /// Ends the startup chain; LoadEnd reads PreLoadEnd.
        /// </summary>
        void PreLoadSuccess()
        {
            ClearCache();
            PreLoadEnd = true;
        }

        /// <summary>
        /// Stores an effect under its lowercased name, replacing any earlier one; empty names and
        /// null objects are ignored.
        /// </summary>
        public void AddDancerEffect(string effectname, UnityEngine.Object obj)
        {
           if(!string.IsNullOrEmpty(effectname) && obj != null)
           {
               effectname = effectname.ToLower();
               DancerEffect[effectname] = obj;
           }
        }

        /// <summary>
        /// Case-insensitive lookup matching AddDancerEffect; returns null when absent.
        /// </summary>
        public Object GetDancerEffect(string effectname)
        {
            if (string.IsNullOrEmpty(effectname)) return null;

            effectname = effectname.ToLower();
            Object obj;
            DancerEffect.TryGetValue(effectname, out obj);
            return obj;
        }

        /// <summary>
        /// Queues the shared scene bundle if it is not yet stored; its callback only registers it,
        /// and SouceIsReady reports when it is there.
        /// </summary>
        public void StartSceneLoad(int id)
        {
            if (!AppConst.Is_Editor_Model)
            {
                if (!checkSceneExsit("scenecommon"))
                {
                    var path = Util.GetPersisPath("scenecommon/scenecommon.assetbundle");
                    WwwWorkpool.Instance.addwork(path, onLoadSceneCommonCallBack, new object[] { "scenecommon" }, true);
                }
            }
        }

        private void onLoadSceneCommonCallBack(AssetBundle asset, params object[] args)
        {
            AddSceneSource(args[0] as string, asset);
        }

        /// <summary>
        /// True in editor mode; otherwise true once the "scenecommon" bundle has been stored.
        /// </summary>
        public bool SouceIsReady()
        {
            if (AppConst.Is_Editor_Model)
            {
                return true;
            }
            return checkSceneExsit("scenecommon");
        }

        /// <summary>
        /// Shared scene bundles by name. AddSceneSource uses Add, which throws if a name is stored
        /// twice; callers check checkSceneExsit first.
        /// </summary>
        Dictionary<string, AssetBundle> sceneCommonBundles = new Dictionary<string, AssetBundle>();
        public bool checkSceneExsit(string name)
        {
           
            if (sceneCommonBundles.ContainsKey(name))
            {
                return true;
            }

            return false;
        }

        public void AddSceneSource(string name, AssetBundle obj)
        {
            sceneCommonBundles.Add(name, obj);
        }

        /// <summary>
        /// Called after the preload; only PreLoadList is cleared, and the loaded caches stay.
        /// </summary>
        private void ClearCache()
        {
            PreLoadList = null;
        }
    }
}
