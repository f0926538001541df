namespace Assets.Scripts.Manager.func
{

	/// <summary>
	/// 游戏启动进度条进度
	/// </summary>
	public class GameStartLoadProgress
	{
        /// <summary>
        /// These static step values drive the startup progress bar and rise in the order the steps
        /// run. A new step must fall between its neighbours to keep the bar moving forward. The
        /// config update spans the wide range from UpdateStart 5 to UpdateEnd 55.
        /// </summary>
        public GameStartLoadProgress()
        {

        }
		/// <summary>
		/// 游戏初始化
		/// </summary>
		public static int GameInit = 1;
		
		/// <summary>
		/// 更新配置开始
		/// </summary>
		public static int UpdateStart = 5;

		/// <summary>
		/// 更新配置结束
		/// </summary>
		public static int UpdateEnd = 55;

		/// <summary>
		/// 初始化静态数据配置
		/// </summary>
		public static int InitConfig = 56;

		/// <summary>
		/// 加载UI配置
		/// </summary>
		public static int LoadUIConfig = 57;

		/// <summary>
		/// 加载字体
		/// </summary>
		public static int LoadFont = 60;
		/// <summary>
		/// 加载icon图集
		/// </summary>
		public static int LoadIconAtlas = 65;
		/// <summary>
		/// 加载多语言图集
		/// </summary>
		public static int LoadI18NAtlas = 68;
		/// <summary>
		/// 加载UI图集
		/// </summary>
		public static int LoadUIAtlas = 70;
		/// <summary>
		/// 初始化组件
		/// </summary>
		public static int LoadComponent = 72;

        /// <summary>
        /// 初始化金钱序列帧资源
        /// </summary>
        public static int LoadMoneyFrame = 73;

        /// <summary>
        /// 加载Tip
        /// </summary>
        public static int loadTip = 74;

        /// <summary>
        /// 战斗结算spine资源加载
        /// </summary>
        public static int LoadBattleFrame = 75;

        /// <summary>
        /// shader 预加載
        /// </summary>
        public static int loadShader = 76;
        /// <summary>
        /// commonSource 預加載
        /// </summary>
        public static int loadCommonSource = 77;
        /// <summary>
        /// ui特效进度
        /// </summary>
        public static int LoadUIEffect = 78;

        /// <summary>
        /// 引导特效加载
        /// </summary>
        public static int loadGuideEffect = 80;

        /// <summary>
        /// 界面资源加载
        /// </summary>
        public static int UIPreload = 85;

		/// <summary>
		/// 加载主城资源
		/// </summary>
		public static int GameStartLoad=90;


		/// <summary>
		/// 请求登陆服务后，等待游戏Lua层初始化
		/// </summary>
		public static int waitForLua = 95;

		
	}
}
