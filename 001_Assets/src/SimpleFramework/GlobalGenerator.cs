/*
 * Drives game startup from the first scene. It asks a web GM endpoint for audit and forced-update
 * versions, lowers the screen resolution on weaker devices, loads the shader, common scene, font
 * and entry UI asset bundles, and waits out a logo delay before playing an intro movie. After the
 * movie it compares the packaged version.txt with the persisted one, clears the cache and unzips
 * Lua when needed, then starts the game manager. Control moves through chained WwwWorkpool
 * callbacks and coroutines, each step queuing the next. EntryInitStatus and LogoPlayEnd must both
 * be true before CheckInit starts the movie.
 */
using System.IO;
using System.Text;
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using LitJson;
using Assets.Scripts.Load;
using SimpleFramework;
using Assets.Scripts.Framework;
using Assets.Scripts.Upgrade;
using Assets.Scripts.Battle;
using SimpleFramework.Manager;
using Assets.Scripts.Manager.func;
namespace SimpleFramework
{
	/// <summary>
	/// Shape of each entry in the "data" array of both audit responses; LitJson fills type and
	/// version by field name.
	/// </summary>
	class IOSAuditeItem
	{
		public int type = 0;
		public string version = string.Empty;
	}
	class UpdateAuditeItem
	{
		public string version = string.Empty;
	}
	public class GlobalGenerator : MonoBehaviour
	{
		/// <summary>
		/// 是否联网开发模式
		/// </summary>
		public bool IsNetWorkModel = false;
		/// <summary>
		/// 是否是编辑器模式
		/// </summary>
		public bool IsEditorMode = false;
		/// <summary>
		/// Trimmed text of the packaged version.txt under FileDataPath; stays empty if that read
		/// fails in editor mode.
		/// </summary>
		string PackageVersion = string.Empty;
		/// <summary>
		/// Trimmed text of version.txt in persistent storage; left empty when that file cannot be
		/// read.
		/// </summary>
		string PersitantVersion = string.Empty;
		/// <summary>
		/// Set by OnExtractResourceCallBack and read by waitForUnZip after its 15-second wait.
		/// </summary>
		bool LuaUnzipSuccess = false;
		/// <summary>最大重试次数，避开框架未初始化时的请求</summary>
		int RetryInitMaxNum = 150;
		/// <summary>当前重试次数</summary>
		int CurRetryInitNum = 0;
		/// <summary>界面内容的引用最大数</summary>
		int InitMaxCount;
		/// <summary>当前界面内容的引用数</summary>
		int CurInitCount;
		/// <summary>界面内容的初始化状态</summary>
		bool EntryInitStatus;
		/// <summary>logo播放状态</summary>
		bool LogoPlayEnd;
		/// <summary>
		/// Cached target resolution; both stay zero until setDesignContentScale decides to
		/// downscale, and once set they are reused on every resume.
		/// </summary>
		private int scaleWidth;
		private int scaleHeight;


		bool GetAuditeResult = true;
		public GlobalGenerator()
		{
		}

		void Awake()
		{
			// Runs before Start, so DeviceLOD is ready when setDesignContentScale reads
			// GetDeviceLOD.
			DeviceLOD.Init();
		}
		void Start()
		{
			// Any non-empty value saved under the TEST_SERVER key switches on test-server mode.
			string test = PlayerPrefs.GetString(AppConst.TEST_SERVER, string.Empty);
			AppConst.IsTestServer = !string.IsNullOrEmpty(test);
			AppConst.IsNetWorkModel = IsNetWorkModel;
			// Is_Editor_Model is forced false here, so EntryInit takes the asset-bundle path and
			// the version callbacks take their non-editor branches.
			AppConst.Is_Editor_Model = false;
			// Both flags are true, so both audit requests go out on every start. They run as
			// coroutines alongside the resolution setup, and their results are only read later in
			// StartInitManager.
			bool isIOS = true;
			bool isUpdate = true;
			if(isIOS)
			{
				this.GetUPdateAudite();
			}

			if(isUpdate)
            {
                // Defaults set before the response arrives; StartInitManager later overwrites
                // IsAndroidAuditeVersion by comparing versions.
                Assets.Scripts.Upgrade.UpgradeConfig.IsAndroidAuditeVersion = true;
                Assets.Scripts.Upgrade.UpgradeConfig.IsSameVersion = true;
				this.GetAndroidAudite();
            }

            // True means a new resolution was applied, and SetScaleEnd then waits 0.5 s before
            // enabling the camera.
            bool waitScale = setDesignContentScale();
            StartCoroutine(SetScaleEnd(waitScale));
		}

		private void GetAndroidAudite()
		{
			string url = string.Empty;
			url = "http://203.0.113.10/api.php?";
		
			// The query string is the fixed endpoint plus the two pieces returned by WebGMUtil;
			// the forced-update request builds its query the same way with a different GetFS
			// argument.
			url = url + WebGMUtil.GetFS(7000) + WebGMUtil.GetAndroidAudite();
			Debug.Log("GetAndroidAudite: " + url);
			StartCoroutine(this.LoadAndroidAudite(url, new Action<string>(this.GetAndroidAuditeSccess), new Action<string>(this.GetAndroidAuditeFail)));
		}
		
		private IEnumerator LoadAndroidAudite(string url, Action<string> successCallback, Action<string> failCallback)
		{
			WWW www = new WWW(url);
			www.threadPriority = ThreadPriority.High;
			float timer = 0f;
			while(!www.isDone && timer <= 10f)
			{
				timer += Time.deltaTime;
				yield return null;
			}
			
			if(www.isDone)
			{
				if(string.IsNullOrEmpty(www.error))
				{
					successCallback(www.text);
				}
				else
				{
					Debug.Log("获取审核版本列表失败:" + www.error);
					failCallback(www.error);
				}
				
				www.Dispose();
				www = null;
			}
			else
			{
				failCallback(www.error);
			}
		}
		
		private void GetAndroidAuditeSccess(string successStr)
		{
			// Expects a JSON object with a numeric "code" and a "data" array; int.Parse throws if
			// code is not an integer string.
			JsonData jd = JsonMapper.ToObject(successStr);
			int code = int.Parse(jd["code"].ToString());
			if(code == 0)
			{
				List<IOSAuditeItem> list = JsonMapper.ToObject<List<IOSAuditeItem>>(jd["data"].ToJson());
				int len = list.Count;
				// The first entry whose type equals UpgradeConfig.AndroidAuditeType wins. If none
				// matches, GMAndroidAuditeVersion keeps whatever value it had before.
				for (int i = 0; i < len; i++)
				{
					if(list[i].type == UpgradeConfig.AndroidAuditeType)
					{
						UpgradeConfig.GMAndroidAuditeVersion = list[i].version;
						break;
					}
				}


			}
			else
			{	
				// An empty audit version cannot match a non-empty PackageInitVersion, so
				// StartInitManager will clear IsAndroidAuditeVersion.
				UpgradeConfig.GMAndroidAuditeVersion = string.Empty;
				Debug.Log("获取审核版本失败了！ErrorCode=" + code);
			}
		}
		
		private void GetAndroidAuditeFail(string failStr)
		{
			UpgradeConfig.GMAndroidAuditeVersion = string.Empty;
			LogManager.Debug.LogError("获取审核版本失败了！Error=" + failStr);
		}

		private void GetUPdateAudite()
		{
			string url = string.Empty;
			url = "http://203.0.113.10/api.php?";
		
			url = url + WebGMUtil.GetFS(8000) + WebGMUtil.GetUpdateAudite();
			Debug.Log("GetUPdateAudite: " + url);
			StartCoroutine(this.LoadUpdateAudite(url, new Action<string>(this.GetUpdateAuditeSccess), new Action<string>(this.GetUpdateAuditeFail)));
		}

		/// <summary>
		/// Same polling, 10-second limit and callback rules as LoadAndroidAudite.
		/// </summary>
		private IEnumerator LoadUpdateAudite(string url, Action<string> successCallback, Action<string> failCallback)
		{
			WWW www = new WWW(url);
			www.threadPriority = ThreadPriority.High;
			float timer = 0f;
			while(!www.isDone && timer <= 10f)
			{
				timer += Time.deltaTime;
				yield return null;
			}

			if(www.isDone)
			{
				if(string.IsNullOrEmpty(www.error))
				{
					successCallback(www.text);
				}
				else
				{
					Debug.Log("获取强制更新版本:" + www.error);
					failCallback(www.error);
				}

				www.Dispose();
				www = null;
			}
			else
			{
				failCallback(www.error);
			}
		}

		private void GetUpdateAuditeSccess(string successStr)
		{
			JsonData jd = JsonMapper.ToObject(successStr);
			int code = int.Parse(jd["code"].ToString());
			if(code == 0)
			{
				int tempType = 0;
				// Only type-2 entries are considered, and the first one found is stored.
				tempType = 2; //强制更新,代表包
				List<IOSAuditeItem> list = JsonMapper.ToObject<List<IOSAuditeItem>>(jd["data"].ToJson());
				int len = list.Count;
				for (int i = 0; i < len; i++)
				{
					if(list[i].type == tempType)
					{
						UpgradeConfig.GMUpdateAuditeVersion = list[i].version;
						Debug.Log("GetUpdateAuditeSccess GMUpdateAuditeVersion-->" + UpgradeConfig.GMUpdateAuditeVersion);
						break;
					}
				}
			}
			else
			{
				// An empty value makes StartInitManager skip the forced-update comparison
				// entirely.
				UpgradeConfig.GMUpdateAuditeVersion = string.Empty;
				Debug.Log("获取审核版本失败了！ErrorCode=" + code);
			}
		}
		
		private void GetUpdateAuditeFail(string failStr)
		{
			UpgradeConfig.GMUpdateAuditeVersion = string.Empty;
			LogManager.Debug.LogError("获取审核版本失败了！Error=" + failStr);
		}


		/// <summary>
		/// 设置屏幕缩放完成后启动
		/// </summary>
        private IEnumerator SetScaleEnd(bool waitScale)
        {
            // Gives Screen.SetResolution half a second to settle before the camera starts
            // rendering.
            if(waitScale)
                yield return new WaitForSeconds(0.5f);
            //摄像机
            GameObject camera = gameObject.transform.FindChild("Camera").gameObject;
            camera.SetActive(true);
            EntryInit();
            // Holds the logo for at least 2 seconds. The bundle chain started by EntryInit runs in
            // parallel, so whichever of this or CheckSuccess finishes last calls CheckInit with
            // both flags set.
            yield return new WaitForSeconds(2);
            LogoPlayEnd = true;
            CheckInit();
        }

        /// <summary>
        /// 设置屏幕分辨率
        /// </summary>
        private bool setDesignContentScale()
        {
            LODModel lodModel = DeviceLOD.GetDeviceLOD;
            // BEST-tier devices keep their native resolution.
            if (lodModel == LODModel.BEST) return false;
            // The target is computed only once; later calls, such as on resume, reapply the cached
            // size.
            if (scaleWidth == 0 && scaleHeight == 0)
            {
                int width = Screen.currentResolution.width;
                int height = Screen.currentResolution.height;
                int w = 1136;
                int h = 640;
                // 理想宽高比
                float mathScale = w / (float)h;
                // 设备宽高比
                float deviceScale = width / (float)height;

                // Fits the 1136x640 design box to the device aspect by widening or heightening it.
                // For a 1920x1080 screen, deviceScale is 1.7778, which exceeds 1.775, so w =
                // floor(640*1.7778) = 1137 and h = 640. For 2048x1536, deviceScale is 1.3333, so h
                // = floor(1136/1.3333) = 852.
                if (mathScale < deviceScale)
                {
                    w = Mathf.FloorToInt(h * deviceScale);
                }
                else if (mathScale > deviceScale)
                {
                    h = Mathf.FloorToInt(w / deviceScale);
                }

                float scale = w / (float)width;

                // Downscales only when the fitted width is smaller than the native width, e.g.
                // 1137/1920 ≈ 0.59. Screens at or below the fitted width keep native size.
                if (scale < 1)
                {
                    scaleWidth = w;
                    scaleHeight = h;
                }

                if (scaleWidth > 0 && scaleHeight > 0)
                {
                    // Flips the width's parity by one pixel: 1137 becomes 1136 and 1136 becomes
                    // 1137.
                    if (scaleWidth % 2 == 0)
                    {
                        scaleWidth += 1;
                    }
                    else
                    {
                        scaleWidth -= 1;
                    }
                }
            }

            if (scaleWidth > 0 && scaleHeight > 0)
            {
                // Applies the cached size in fullscreen and reports that a change was made.
                Screen.SetResolution(scaleWidth, scaleHeight, true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 切回游戏窗口
        /// </summary>
        /// <param name="paused"></param>
        void OnApplicationPause(bool paused)
        {
            // Only resuming reapplies the resolution; pausing does nothing.
            if (paused)
            {

            }
            else
            {
                setDesignContentScale();
            }
        }

        /// <summary>
        /// 当logo播放停止，并且初始化内容加载都完成后，开始载入内容，并显示界面
        /// </summary>
        private void CheckInit()
        {
            // Called from both SetScaleEnd and CheckSuccess; only the call made after both flags
            // are true starts the movie.
            if (EntryInitStatus && LogoPlayEnd)
            {
                PlayMovie("jlwz.mp4");
            }
        }
        /// <summary>
        /// 播放动画
        /// </summary>
        /// <param name="path"></param>
        private void PlayMovie(string path)
        {
            // If the scene has no MovieRoot object, the movie is skipped and loading continues at
            // once.
            GameObject moiveRoot = GameObject.Find("MovieRoot");
            if (moiveRoot != null)
            {
                MedaiPlayerSample moiveCtr = moiveRoot.GetComponent<MedaiPlayerSample>();
                // OnMovieEnd is passed both as a handler on the media end event and as the
                // MovieStart callback.
                moiveCtr.scrMedia.OnEnd += OnMovieEnd;
                moiveCtr.MovieStart(path, OnMovieEnd);
            }
            else
            {
                OnMovieEnd();
            }
        }
        //动画播放完毕后回调
        private void OnMovieEnd()
        {
            if (AlterCtrl.Instance != null)
            {
                AlterCtrl.Instance.SetView(false);
            }
            // Loading is started before the logo is destroyed and the camera is changed.
            StartLoadGame();
            Transform logo = gameObject.transform.FindChild("UI_logo");
            if (logo != null)
            {
                Destroy(logo.gameObject);
            }

            Camera camera = gameObject.transform.FindChild("Camera").GetComponent<Camera>();
            if(camera != null)
            {
                // Clearing only depth stops the camera from painting a solid background over later
                // UI.
                camera.clearFlags = CameraClearFlags.Depth;
                camera.backgroundColor = Color.black;
            }
        }

        #region 初始化一些框架内容、界面内容

        /// <summary>
        /// 引用初始化的内容
        /// </summary>
        private void EntryInit()
        {
            // The editor branch sets a null font and loads no bundles. Otherwise the chain runs
            // shader, then scenecommon, then font, then entry UI, with each callback queuing the
            // next load.
            if (AppConst.Is_Editor_Model)
            {
                InitMaxCount = 4;
                CurInitCount = 0;
                NGUIRoot.Instance.SetFont(null);
            }
            else
            {
                this.loadShader();
            }
        }

        private void loadShader()
        {
            string shaderFilePath = Util.GetPersisPath("shader/shader.assetbundle");
            WwwWorkpool.Instance.addwork(shaderFilePath, onLoadShader, true);
        }
        private void onLoadShader(AssetBundle ab)
        {
            // A missing shader bundle does not stop the chain.
            if (ab != null)
            {
				ab.LoadAllAssets();
            }
            this.loadCommonSource();
        }

        private void loadCommonSource()
        {
            string scenecommonfile = Util.GetPersisPath("scenecommon/scenecommon.assetbundle");
            // The object[] argument carries the key "scenecommon" to the callback, which registers
            // the bundle under that key.
            WwwWorkpool.Instance.addwork(scenecommonfile, this.onLoadCommonCallBack, new object[]{ "scenecommon" }, true);
        }
        private void onLoadCommonCallBack(AssetBundle asset, params object[] args)
        {
            UIManager.Instance.LoadTool.AddSceneSource(args[0] as string, asset);
            this.loadEmbedSource();
        }

        private void loadEmbedSource()
        {
            string filename = "fonts/font.assetbundle";
            filename = Util.GetPersisPath(filename.ToLower());
            WwwWorkpool.Instance.addwork(filename, onLoadFont, true);
        }
        private void onLoadFont(AssetBundle ab)
        {
            if (ab != null)
            {
                // The font bundle is required. If it is null the chain stops here, EntryInitStatus
                // is never set, and the movie never starts.
                NGUIRoot.Instance.SetFont(ab);
                // The counter is reset just before requesting the entry UI, so the four Init*
                // calls count up from zero to 4.
                InitMaxCount = 4;
                CurInitCount = 0;

                string embedfilename = "embedui/entryembedui.assetbundle";
                embedfilename = Util.GetPersisPath(embedfilename.ToLower());
                WwwWorkpool.Instance.addwork(embedfilename, this.onEmbedUI, true);
            }
            else
            {
                Debug.LogError("font.assetbundle加载失败，这是必须包含在包内的内容！");
            }
        }
        private void onEmbedUI(AssetBundle ab)
        {
            if (ab != null)
            {
                // Each Init* call counts toward InitMaxCount, and the last of them reaching 4
                // fires CheckSuccess.
                this.InitLoad(ab.LoadAsset("TopLayer"));
                this.InitMsgBox(ab.LoadAsset("StartMsgBox"));
                this.InitShare(ab.LoadAsset("SharePrefab"));
                this.InitMovieRoot(ab.LoadAsset("MovieRoot"));
                // Unload(false) frees the bundle but keeps the objects already instantiated from
                // it.
                ab.Unload(false);
            }
            else
            {
                Debug.LogError("entryembedui.assetbundle加载失败，这是必须包含在包内的内容！");
            }
        }

        private void InitLoad(UnityEngine.Object obj)
        {
            // Returning before the increment leaves CurInitCount below 4, so startup does not
            // advance past the entry UI.
            if (obj == null)
            {
                Debug.LogError("TopLayer加载失败了！是否是编辑器模式：" + AppConst.Is_Editor_Model);
                return;
            }
            GameObject objRes = Instantiate(obj) as GameObject;
            objRes.name = "TopLayer";
            // The loading frame (LoadFrame) shows every later scene change, so it outlives scene loads.
            DontDestroyOnLoad(objRes);
            CurInitCount += 1;
            CheckSuccess();
        }

        private void InitMovieRoot(UnityEngine.Object obj)
        {
            // Increments the counter without using obj.
            CurInitCount += 1;
            CheckSuccess();
        }
        private void InitMsgBox(UnityEngine.Object obj)
        {
            if (obj == null)
            {
                Debug.LogError("StartMsgBox加载失败了！是否是编辑器模式：" + AppConst.Is_Editor_Model);
                return;
            }
            GameObject objRes = (GameObject)Instantiate(obj);
            objRes.SetActive(false);
            // Parented under this object and kept inactive until something shows it.
            objRes.transform.parent = gameObject.transform;
            objRes.name = "StartMsgBox";
            objRes.transform.localScale = Vector3.one;
            objRes.transform.localPosition = Vector3.zero;
            CurInitCount += 1;
            CheckSuccess();
        }
        private void InitShare(UnityEngine.Object obj)
        {
            if (obj == null)
            {
                Debug.LogError("StartMsgBox加载失败了！是否是编辑器模式：" + AppConst.Is_Editor_Model);
                return;
            }
            GameObject objRes = (GameObject)Instantiate(obj);
            // Needs a Share_Parent object in the scene; GameObject.Find returns null otherwise and
            // reading .transform throws.
            objRes.transform.parent = GameObject.Find("Share_Parent").transform;
            objRes.name = "SharePrefab";
            objRes.transform.localScale = Vector3.one;
            objRes.transform.localPosition = BattleOptimization.HpOutScreenVector3;
            CurInitCount += 1;
            CheckSuccess();
        }

        private void CheckSuccess()
        {
            // Uses >= rather than ==, so a count that overshoots still completes the entry init.
            if (CurInitCount >= InitMaxCount)
            {
                EntryInitStatus = true;
                CheckInit();
            }
        }
        #endregion


        #region  载入游戏主要内容

        /// <summary>
        /// 开始载入游戏
        /// </summary>
        private void StartLoadGame()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP, UILanguageScript.Instance.GetKey("globalgen_tips1")));
            // Loading tip and progress go out as events for the TopLayer loading UI to display.
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.GameInit));
            StartCoroutine(waitForApplicationInit());
        }

        private IEnumerator waitForApplicationInit()
        {
            // Checks once per frame for up to RetryInitMaxNum (150) frames. Past that it shows the
            // tips9 message and leaves the loop.
            while (string.IsNullOrEmpty(Application.persistentDataPath))
            {
                CurRetryInitNum += 1;
                if (CurRetryInitNum >= RetryInitMaxNum)
                {
                    string text = UILanguageScript.Instance.GetKey("globalgen_tips9");
                    AlterCtrl.Instance.OnStartMessage(text);
                    break;
                }
                yield return null;
            }
            // Rechecked after the loop so that leaving it at the retry limit does not go on to
            // load config.
            if (!string.IsNullOrEmpty(Application.persistentDataPath))
            {
                loadAppConfig();
            }
        }

        
        private void loadAppConfig()
        {
            // config.txt is read from StreamAssetRootPath; the package version is loaded next,
            // whether or not the config read succeeds in editor mode.
            WwwWorkpool.Instance.addTextwork(UpgradeConfig.StreamAssetRootPath + "config.txt", onLoadConfigCallBack, onLoadConfigFailCallBack, null);
        }

        private void onLoadConfigCallBack(string datas, params object[] data)
        {
            AppConfig.InitData(datas.Trim());
            loadVersion();
        }

        private void onLoadConfigFailCallBack(string url)
        {
            // Outside editor mode, a missing config ends startup with the tips3 message.
            if (AppConst.Is_Editor_Model)
            {
                loadVersion();
            }
            else
            {
                NoVersionError();
            }
        }

        private void loadVersion()
        {
            WwwWorkpool.Instance.addTextwork(UpgradeConfig.FileDataPath + "/version.txt", onLoadPackageVersionCallBack, onLoadPackageVersionFailCallBack, null);
        }
        private void onLoadPackageVersionCallBack(string datas, params object[] data)
        {
            PackageVersion = datas.Trim();
            // Editor mode starts the managers directly. Otherwise VersionInfo parses the version
            // text into a version and a language, and the language is used to pick the files list.
            if (AppConst.Is_Editor_Model)
            {
				UpgradeConfig.InitData(PackageVersion);
                UpgradeConfig.PackageInitVersion = UpgradeConfig.PackageVersion;
                StartInitManager();
            }
            else
            {
                VersionInfo info = new VersionInfo(PackageVersion);
				UpgradeConfig.PackageInitVersion = info.Version;
				UpgradeConfig.Language = info.Language;
                // With UseLebian, the files-list check is skipped and treated as found, so
                // IsMiniPackage becomes false.
                if (AppConfig.UseLebian)
                {
                    onLoadFilesCheckCallBack(null, null);
                }
                else
                {
                    CheckMiniPackage();
                }
            }
        }

        private void onLoadPackageVersionFailCallBack(string url)
        {
            if (AppConst.Is_Editor_Model)
            {
                UpgradeConfig.InitData(null);
                UpgradeConfig.PackageInitVersion = UpgradeConfig.PackageVersion;
                StartInitManager();
            }
            else
            {
                NoVersionError();
            }
        }

        /// <summary>
        /// The presence of a language-specific files list decides full versus mini package;
        /// Language "CN" gives FileDataPath + "/files_cn.txt".
        /// </summary>
        private void CheckMiniPackage()
        {
            StringBuilder wwwBuilder = new StringBuilder();
			wwwBuilder.Append(UpgradeConfig.FileDataPath);
			wwwBuilder.Append("/files_");
			wwwBuilder.Append(UpgradeConfig.Language.ToLower());
            wwwBuilder.Append(".txt");
            WwwWorkpool.Instance.addTextwork(wwwBuilder.ToString(), onLoadFilesCheckCallBack, onLoadFilesFailCheckCallBack, null);
        }

        /// <summary>
        /// The file contents are ignored; only a successful read matters.
        /// </summary>
        private void onLoadFilesCheckCallBack(byte[] www, params object[] data)
        {
            UpgradeConfig.IsMiniPackage = false;
            LoadPersistentVersion();
        }
        private void onLoadFilesFailCheckCallBack(string url)
        {
            UpgradeConfig.IsMiniPackage = true;
            LoadPersistentVersion();
        }
        private void LoadPersistentVersion()
        {
            WwwWorkpool.Instance.addTextwork(UpgradeConfig.FilePersistentDataPath + "/version.txt", onLoadFilesCallBack, onLoadFilesFailCallBack, null);
        }

        private void onLoadFilesCallBack(string datas, params object[] data)
        {
            PersitantVersion = datas.Trim();
            CheckVersionLoadEnd();
        }
        /// <summary>
        /// Proceeds with PersitantVersion left empty, as if no version were cached.
        /// </summary>
        private void onLoadFilesFailCallBack(string url)
        {
            CheckVersionLoadEnd();
        }

        private void CheckVersionLoadEnd()
        {
            int packageVersion = UpgradeConfig.GetVersion(PackageVersion);
            int persitantVersion = UpgradeConfig.GetVersion(PersitantVersion);
            if (UpgradeConfig.IsMiniPackage)
            {
                if (persitantVersion <= 0 || (persitantVersion > 0 && !UpgradeConfig.IsSameBuildPackage(PackageVersion, PersitantVersion)))
                {
                    UpgradeConfig.InitData(PackageVersion);
                    UpgradeConfig.PackageVersion = "0.0.0.0";
                    SaveVersionFile();
                }
                else
                {
                    UpgradeConfig.InitData(PersitantVersion);
                }
                StartInitManager();
            }
            else
            {
                // For a full package, a newer package clears the cache and re-unzips. For example,
                // if GetVersion yields 105 for the package and 103 for the persisted file, the
                // cache is cleared. Otherwise the same build keeps the cache, and a different
                // build clears it.
                if (packageVersion > persitantVersion)
                {
                    UpgradeConfig.InitData(PackageVersion);
                    StartGameByClearCache();
                }
                else
                {
                    if (UpgradeConfig.IsSameBuildPackage(PackageVersion, PersitantVersion))
                    {
                        UpgradeConfig.InitData(PersitantVersion);
                        StartGame();
                    }
                    else
                    {
                        UpgradeConfig.InitData(PackageVersion);
                        StartGameByClearCache();
                    }
                }
            }
        }


        private void NoVersionError()
        {
            string text = UILanguageScript.Instance.GetKey("globalgen_tips3");
            AlterCtrl.Instance.OnStartMessage(text);
        } 
        private void StartGame()
        {
            // GetDirectoryName of ".../lua/" gives ".../lua", so Lua is unzipped only when that
            // folder is absent.
            if (!Directory.Exists(Path.GetDirectoryName(UpgradeConfig.PersistentDataPath + "/lua/")))
            {
                UnzipLua();
            }
            else
            {
                StartInitManager();
            }
        }

        private void StartGameByClearCache()
        {
            EventMgr.Instance.DispatchEvent(new CoreEvent<string>(EVENT_TYPE.ET_GAMELOADING_TIP, UILanguageScript.Instance.GetKey("globalgen_tips4")));
            EventMgr.Instance.DispatchEvent(new CoreEvent<float>(EVENT_TYPE.ET_GAMELOADING, GameStartLoadProgress.GameInit));
            // When DeleteCacheRoot returns true, the save is delayed 2 s through Invoke, whose
            // string must match the method name DoneSaveVersion.
            if (UpgradeConfig.DeleteCacheRoot())
            {
                Invoke("DoneSaveVersion", 2);
            }
            else
            {
                DoneSaveVersion();
            }
        }
        private void DoneSaveVersion()
        {
            bool saveSuccess = true;
            // If writing the version file throws, the tips9 message is shown and Lua is not
            // unzipped.
            try
            {
                SaveVersionFile();
            }
            catch (Exception)
            {
                string text = UILanguageScript.Instance.GetKey("globalgen_tips9");
                AlterCtrl.Instance.OnStartMessage(text);
                saveSuccess = false;
            }
            if (saveSuccess)
            {
                UnzipLua();
            }
        }
        private void SaveVersionFile()
        {
            string filename = UpgradeConfig.PersistentDataPath + "/version.txt";
            // The old file is removed before WriteVersionToPersitant writes the new one.
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
            UpgradeConfig.WriteVersionToPersitant();
        }


        private void UnzipLua()
        {
            LuaUnzipSuccess = false;
            string filename = UpgradeConfig.FileDataPath + "/lua.zip";
            // lua.zip is requested through addTextwork, and the success callback receives its
            // bytes.
            WwwWorkpool.Instance.addTextwork(filename, OnExtractResourceCallBack, OnExtractResourceFailCallBack, null);
            // Watchdog: if LuaUnzipSuccess is still false 15 seconds later, the tips7 message is
            // shown.
            StartCoroutine(waitForUnZip());
        }

        private IEnumerator waitForUnZip()
        {
            yield return new WaitForSeconds(15);
            if (!LuaUnzipSuccess)
            {
                string text = UILanguageScript.Instance.GetKey("globalgen_tips7");
                AlterCtrl.Instance.OnStartMessage(text);
            }
        }

        private void OnExtractResourceCallBack(byte[] datas, params object[] args)
        {
            // The flag is set before extraction, so the watchdog stays quiet even if extraction
            // then throws; the catch shows the same tips7 message.
            LuaUnzipSuccess = true;
            StopCoroutine(waitForUnZip());
            try
            {
                FileUtlis.UnZipBytes(datas, UpgradeConfig.PersistentDataPath + "/");
            }
            catch (Exception)
            {
                string text = UILanguageScript.Instance.GetKey("globalgen_tips7");
                AlterCtrl.Instance.OnStartMessage(text);
                return;
            }
            StartInitManager();
        }

        private void OnExtractResourceFailCallBack(string url)
        {
            StopCoroutine(waitForUnZip());
            string text = UILanguageScript.Instance.GetKey("globalgen_tips7");
            AlterCtrl.Instance.OnStartMessage(text);
        }

        private void StartInitManager()
        {
			// Both flags are true, so the audit check and the forced-update check both run.
			bool isIOSAuditeVersion = true;
            bool isUpdateVersion = true;

            if(isIOSAuditeVersion)
            {
                Debug.Log("UpgradeConfig.PackageInitVersion --->" + UpgradeConfig.PackageInitVersion);
                Debug.Log("UpgradeConfig.GMAndroidAuditeVersion --->" + UpgradeConfig.GMAndroidAuditeVersion);
                // Exact string match against the GM audit version; an empty or unmatched GM value
                // clears the flag.
                if (UpgradeConfig.PackageInitVersion.Equals(UpgradeConfig.GMAndroidAuditeVersion))
                {
                    UpgradeConfig.IsAndroidAuditeVersion = true;
                }
                else
                {
                    UpgradeConfig.IsAndroidAuditeVersion = false;
                }
            }
            
            if (isUpdateVersion)
            {
                Debug.Log("UpgradeConfig.PackageInitVersion --->" + UpgradeConfig.PackageInitVersion);
                Debug.Log("UpgradeConfig.GMUpdateAuditeVersion --->" + UpgradeConfig.GMUpdateAuditeVersion);

                if (!string.IsNullOrEmpty(UpgradeConfig.GMUpdateAuditeVersion))
                {
                    string[] strs = UpgradeConfig.PackageInitVersion.Split('.');
                    int apVer = int.Parse(strs[strs.Length - 1]);
                    string[] strs1 = UpgradeConfig.GMUpdateAuditeVersion.Split('.');
                    int guVer = int.Parse(strs1[strs1.Length - 1]);
                    if (apVer < guVer)
                    {
                        UpgradeConfig.IsNeedUpdateVersion = true;
                        // Creates the GameManager and starts GameFacade if absent before showing
                        // the forced-update prompt. The return skips the login setup and keeps
                        // this component alive.
                        if (LuaHelper.GetGameManager == null)
                        {
                            new GameObject("GameManager");
                            GameFacade gameF = TSingle<GameFacade>.Instance;
                            gameF.Start();
                        }
                        AlterCtrl.Instance.ForceUpdateVersion();
                        return;
                    }
                }
            }
            // The inspector IsNetWorkModel field chooses between the WW and NW login addresses.
            AppConst.LoginServerIP = IsNetWorkModel ? AppConst.LoginServerIP_WW : AppConst.LoginServerIP_NW;
            // The GameManager and GameFacade are created only once, on the first path that finds
            // LuaHelper.GetGameManager null.
            if (LuaHelper.GetGameManager == null)
            {
                new GameObject("GameManager");
                GameFacade gameF = TSingle<GameFacade>.Instance;
                gameF.Start();
                DeviceLOD.ToString();
                YIMAudioPlayer.Instance.InitTmp();
            }
            if (!AppConst.IsMapEditor)
            {
                // Destroys only this component, not its GameObject; in map-editor mode it stays.
                Destroy(this);
            }
        }

        #endregion
    }
}
