using System;
using System.Collections.Generic;
using Assets.Scripts.Manager.ui;
using UnityEngine;
using Object = UnityEngine.Object;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// The interface's manager on the GameManager object: the layers under the UI root, the frames
    /// (FrameConfig ids) opened from bundles that LoadTool loads with their atlases, the order they
    /// were shown in, tips, and UI effects.
    /// </summary>
    public class UIManager : BehaviourBase
    {
        public static UIManager Instance;
        public static bool IsQuitApp;
        public static bool EasyTouchIsActive;
        /// <summary>True while some frame is shown.</summary>
        public static bool IsShowingFrame;
        public static bool IsEnableReturnClick = true;

        /// <summary>Seconds a tip stays on screen.</summary>
        public const float TipTime = 2f;

        public UIRoot root;
        public GameObject HP_Parent;
        public GameObject MessBox_Parent;
        public GameObject Damage_Parent;
        public GameObject Tip_Parent;
        public GameObject Title_Parent;
        public GameObject UI_Parent;
        public GameObject Name_Parent;
        public GameObject Chat_Parent;
        public GameObject ScreenEffect_Parent;
        public GameObject Load_Parent;
        public GameObject Share_Parent;
        public Camera UICam;
        public UICamera NGUICamera;
        public uint AvatarRenderTextureMultipleIndex;
        public AvatarRenderTextureScript AvatarRenderTextureSingle;
        public List<AvatarRenderTextureScript> AvatarRenderTextureMultiple = new List<AvatarRenderTextureScript>();
        public GameObject AutoFindWayGO;
        public MessageFrame mMessageFrame;
        public ModuleOpenFrame mModuleOpenFrame;
        public Queue<GetFrame> q_Getframe = new Queue<GetFrame>();
        public int UIButtonSoundID;
        public List<GameObject> NpcTitleGO = new List<GameObject>();

        private UnpackDependency mLoadTool = new UnpackDependency();
        private UIEffectLoad mEffectLoad = new UIEffectLoad();
        /// <summary>Frames made so far, by id.</summary>
        private Dictionary<int, GameObject> mFrames = new Dictionary<int, GameObject>();
        /// <summary>Shown frames, the front one last.</summary>
        private List<int> mQueue = new List<int>();
        /// <summary>Frames asked for whose bundle is still loading, by lowercase path.</summary>
        private Dictionary<string, int> mLoading = new Dictionary<string, int>();
        private Dictionary<int, CallBack> mShowCallBacks = new Dictionary<int, CallBack>();
        private string mBpTip;
        private bool mAnnounce;

        public UnpackDependency LoadTool
        {
            get { return mLoadTool; }
        }

        public bool MainCamaraEnable
        {
            get { return Camera.main != null; }
        }

        /// <summary>True while a frame asked for is still loading.</summary>
        public bool HasUILoading
        {
            get { return mLoading.Count > 0; }
        }

        /// <summary>True once LoadTool has loaded the common parts and preloaded the first frames.</summary>
        public bool ComponentFinish
        {
            get { return mLoadTool.LoadEnd; }
        }

        void Awake()
        {
            Instance = this;
            EventMgr.Instance.AddEventListener(EVENT_TYPE.ET_FRAME_LOAD_SUCCESS, OnFrameLoaded);
        }

        void OnDestroy()
        {
            EventMgr.Instance.RemoveEventListener(EVENT_TYPE.ET_FRAME_LOAD_SUCCESS, OnFrameLoaded);
        }

        /// <summary>Finds the root and its layers (children named like the fields) when not set.</summary>
        public void InitUI()
        {
            if (root == null)
            {
                GameObject go = GameObject.Find("UIRoot");
                root = go == null ? null : go.GetComponent<UIRoot>();
            }
            if (root == null)
            {
                return;
            }
            HP_Parent = Layer("HP_Parent", HP_Parent);
            MessBox_Parent = Layer("MessBox_Parent", MessBox_Parent);
            Damage_Parent = Layer("Damage_Parent", Damage_Parent);
            Tip_Parent = Layer("Tip_Parent", Tip_Parent);
            Title_Parent = Layer("Title_Parent", Title_Parent);
            UI_Parent = Layer("UI_Parent", UI_Parent);
            Name_Parent = Layer("Name_Parent", Name_Parent);
            Chat_Parent = Layer("Chat_Parent", Chat_Parent);
            ScreenEffect_Parent = Layer("ScreenEffect_Parent", ScreenEffect_Parent);
            Load_Parent = Layer("Load_Parent", Load_Parent);
            Share_Parent = Layer("Share_Parent", Share_Parent);
            if (UICam == null)
            {
                UICam = root.GetComponentInChildren<Camera>();
            }
            if (NGUICamera == null)
            {
                NGUICamera = root.GetComponentInChildren<UICamera>();
            }
        }

        private GameObject Layer(string name, GameObject current)
        {
            Transform t = root.transform.Find(name);
            return t == null ? current : t.gameObject;
        }

        /// <summary>Starts loading the UI manifest and the common parts (LoadTool.LoadConfig).</summary>
        public void LoadUIConfig()
        {
            mLoadTool.LoadConfig();
        }

        /// <summary>Loads an effect bundle; callBack gets its main asset once, however often it is asked for.</summary>
        public void LoadUIEffect(string path, Action<Object> callBack)
        {
            mEffectLoad.AddTask(path, callBack);
        }

        public Object GetUI(string name)
        {
            return mLoadTool.GetUI(name);
        }

        /// <summary>Shows or hides the whole frame layer.</summary>
        public void ChangeUIView(bool show)
        {
            if (UI_Parent != null)
            {
                UI_Parent.SetActive(show);
            }
        }

        public void OpenFrame(ID_FRAME id, params object[] args)
        {
            OpenFrame((int)id, args);
        }

        /// <summary>
        /// Shows the frame, first loading its bundle (after its atlases) when it was never made.
        /// The frame's own scripts read what they show; args are for them.
        /// </summary>
        public void OpenFrame(int id, params object[] args)
        {
            GameObject go;
            if (mFrames.TryGetValue(id, out go) && go != null)
            {
                ShowFrame(id);
                return;
            }
            FrameConfig config = FrameConfig.Get(id);
            if (config == null || string.IsNullOrEmpty(config.mPath))
            {
                LogManager.Debug.LogError("UIManager: no frame " + id);
                return;
            }
            string path = config.mPath.ToLower();
            mLoading[path] = id;
            mLoadTool.LoadFrame(path);
        }

        public void Show(int id)
        {
            OpenFrame(id);
        }

        /// <summary>Opens the frame; callBack runs once it is shown.</summary>
        public void Show(int id, CallBack callBack)
        {
            if (callBack != null)
            {
                mShowCallBacks[id] = callBack;
            }
            OpenFrame(id);
        }

        private void OnFrameLoaded(CoreEvent<string> e)
        {
            int id;
            if (e.Data == null || !mLoading.TryGetValue(e.Data, out id))
            {
                return;
            }
            mLoading.Remove(e.Data);
            GameObject prefab = mLoadTool.GetFrame(e.Data) as GameObject;
            if (prefab == null)
            {
                // The bundle failed; the frame stays closed.
                mShowCallBacks.Remove(id);
                LogManager.Debug.LogError("UIManager: frame " + id + " did not load: " + e.Data);
                return;
            }
            GameObject go = (GameObject)Instantiate(prefab);
            go.name = prefab.name;
            Transform parent = UI_Parent != null ? UI_Parent.transform : root != null ? root.transform : null;
            if (parent != null)
            {
                go.transform.SetParent(parent, false);
            }
            mFrames[id] = go;
            ShowFrame(id);
        }

        private void ShowFrame(int id)
        {
            GameObject go = mFrames[id];
            bool first = !mQueue.Contains(id) && !go.activeSelf;
            go.SetActive(true);
            mQueue.Remove(id);
            mQueue.Add(id);
            IsShowingFrame = true;
            BehaviourBase view = go.GetComponent<BehaviourBase>();
            if (view != null)
            {
                view.UpdateView(first);
            }
            CallBack callBack;
            if (mShowCallBacks.TryGetValue(id, out callBack))
            {
                mShowCallBacks.Remove(id);
                callBack.Invoke();
            }
        }

        public bool HaveFrame(int id)
        {
            GameObject go;
            return mFrames.TryGetValue(id, out go) && go != null;
        }

        public bool FrameActive(int id)
        {
            GameObject go;
            return mFrames.TryGetValue(id, out go) && go != null && go.activeSelf;
        }

        public void SetFrameActive(int id, bool active)
        {
            GameObject go;
            if (mFrames.TryGetValue(id, out go) && go != null)
            {
                go.SetActive(active);
            }
        }

        /// <summary>Brings a shown frame to the front; false when it is not shown.</summary>
        public bool UpdateFrameQuene(int id)
        {
            if (!FrameActive(id))
            {
                return false;
            }
            mQueue.Remove(id);
            mQueue.Add(id);
            return true;
        }

        /// <summary>True when the main interface is the only frame shown.</summary>
        public bool OnlyMainInterfaceOpen()
        {
            return mQueue.Count == 1 && mQueue[0] == (int)ID_FRAME.ID_MAININTERFACE_FRAME;
        }

        public bool IsFrontQueen(string path)
        {
            return mQueue.Count > 0 && IsFramePath(mQueue[mQueue.Count - 1], path);
        }

        /// <summary>True once the frame of that path has loaded and is shown.</summary>
        public bool IsShowFinish(string path)
        {
            foreach (int id in mQueue)
            {
                if (IsFramePath(id, path) && FrameActive(id))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsFramePath(int id, string path)
        {
            FrameConfig config = FrameConfig.Get(id);
            return config != null && path != null && string.Equals(config.mPath, path, StringComparison.OrdinalIgnoreCase);
        }

        public void HideFrame(int id)
        {
            SetFrameActive(id, false);
            RemoveQueen(id);
        }

        public void RemoveQueen(int id)
        {
            mQueue.Remove(id);
            IsShowingFrame = mQueue.Count > 0;
        }

        /// <summary>Hides the frame and, when showLast, shows again the frame shown before it.</summary>
        public void HideFrameQueen(int id, bool showLast)
        {
            HideFrame(id);
            if (showLast)
            {
                showLastFrame();
            }
        }

        public void CloseBtnClick(int id)
        {
            HideFrameQueen(id, true);
        }

        public void showLastFrame()
        {
            if (mQueue.Count > 0)
            {
                SetFrameActive(mQueue[mQueue.Count - 1], true);
            }
        }

        public void HideAllFrame()
        {
            foreach (int id in mFrames.Keys)
            {
                SetFrameActive(id, false);
            }
            mQueue.Clear();
            IsShowingFrame = false;
        }

        public void DestoryFrame(int id)
        {
            GameObject go;
            if (mFrames.TryGetValue(id, out go))
            {
                mFrames.Remove(id);
                RemoveQueen(id);
                if (go != null)
                {
                    Destroy(go);
                }
            }
        }

        /// <summary>Hides every frame; destroy also destroys them. mode is the mode being left.</summary>
        public void Clear(bool destroy, BattleMode mode = BattleMode.NONE)
        {
            HideAllFrame();
            if (destroy)
            {
                foreach (int id in new List<int>(mFrames.Keys))
                {
                    DestoryFrame(id);
                }
            }
        }

        /// <summary>Forgets frames and effects asked for but not loaded yet.</summary>
        public void ClearCache()
        {
            mLoadTool.Clear();
            mEffectLoad.Clear();
            mLoading.Clear();
            mShowCallBacks.Clear();
        }

        /// <summary>Back to the city's own screen: every frame hidden, the main interface shown.</summary>
        public void Back2City()
        {
            HideAllFrame();
            OpenFrame(ID_FRAME.ID_MAININTERFACE_FRAME);
        }

        public void doBattleEnd()
        {
            OpenFrame(ID_FRAME.ID_FINISH_FRAME);
        }

        /// <summary>Turns the joystick on or off; turning it on waits for no frame to be shown unless force.</summary>
        public void SetEasyState(bool active, bool force = false)
        {
            if (active && !force && IsShowingFrame)
            {
                return;
            }
            EasyTouchIsActive = active;
        }

        /// <summary>No sound is played here: the game's sound manager plays none in this build.</summary>
        public void PlayButtonSound(int id)
        {
            PlayUISound(id > 0 ? id : UIButtonSoundID);
        }

        public void PlayUISound(int id)
        {
        }

        public void AddTips(string content)
        {
            MessageArg arg = new MessageArg();
            arg.m_Contents = content;
            AddTips(arg);
        }

        /// <summary>Shows the text in a copy of the tip prefab in the tip layer for TipTime seconds.</summary>
        public void AddTips(MessageArg arg)
        {
            if (arg == null || string.IsNullOrEmpty(arg.m_Contents))
            {
                return;
            }
            LogManager.Debug.Log("tip: " + arg.m_Contents);
            if (mLoadTool.mTip == null || Tip_Parent == null)
            {
                return;
            }
            GameObject go = (GameObject)Instantiate(mLoadTool.mTip);
            go.transform.SetParent(Tip_Parent.transform, false);
            UILabel label = go.GetComponentInChildren<UILabel>();
            if (label != null)
            {
                label.text = arg.m_Contents;
            }
            Destroy(go, TipTime);
        }

        /// <summary>The tip for a language key.</summary>
        public void AddTipsFormat(string key)
        {
            AddTips(LanguageManager.Instance.GetKey(key));
        }

        public void ErrorCode(uint code)
        {
            Util.ShowErrorToast(code, code.ToString());
        }

        /// <summary>
        /// A guide item's rewards, one list per reward column (0, 100, 200, 300, 400), each split into
        /// (id, count) pairs; null when there is no row.
        /// </summary>
        public int[][][] GetUniqueItem(int id)
        {
            GuideUniqueItemConfig config = GuideUniqueItemConfig.Get(id);
            if (config == null)
            {
                return null;
            }
            int[][] lists = { config.rewardid_0, config.rewardid_100, config.rewardid_200, config.rewardid_300, config.rewardid_400 };
            int[][][] result = new int[lists.Length][][];
            for (int i = 0; i < lists.Length; i++)
            {
                int[] list = lists[i] ?? new int[0];
                result[i] = new int[list.Length / 2][];
                for (int k = 0; k + 1 < list.Length; k += 2)
                {
                    result[i][k / 2] = new[] { list[k], list[k + 1] };
                }
            }
            return result;
        }

        /// <summary>The item tip frame for a kind of item and its id, beside target.</summary>
        public void openTips(string kind, int id, GameObject target)
        {
            OpenFrame(ID_FRAME.ID_ITEMTIPSFRAME_1, kind, id, target);
        }

        public void openTips(int kind, int id, int count, object arg)
        {
            OpenFrame(ID_FRAME.ID_ITEMTIPSFRAME_2, kind, id, count, arg);
        }

        public void OpenMessageFrame(MessageFrameArg arg)
        {
            OpenFrame(ID_FRAME.ID_MESSAGEBOX_FRAME, arg);
        }

        public void ShowItemsTips(AddItems items)
        {
            OpenFrame(ID_FRAME.ID_GET_FRAME, items);
        }

        /// <summary>Keeps a battle power change to show as a tip at the next CanShowBpTips.</summary>
        public void ShowBpTips(int value, bool up)
        {
            mBpTip = (up ? "+" : "-") + value;
        }

        public void HideBpTips()
        {
            mBpTip = null;
        }

        /// <summary>Shows the battle power tip kept by ShowBpTips, once.</summary>
        public void CanShowBpTips()
        {
            if (mBpTip != null)
            {
                AddTips(mBpTip);
                mBpTip = null;
            }
        }

        /// <summary>Whether announcements may show; turning them off hides the one shown.</summary>
        public void SetUIAnnounce(bool show)
        {
            mAnnounce = show;
            if (!show)
            {
                HideFrame((int)ID_FRAME.ID_ANNOUNCEMENT_FRAME);
            }
        }

        public void ShowAnnouncement()
        {
            if (mAnnounce)
            {
                OpenFrame(ID_FRAME.ID_ANNOUNCEMENT_FRAME);
            }
        }
    }
}
