using ObveTo.JLWZ.Platform.vo;
namespace ObveTo.JLWZ.Platform.interfaces
{
    /// <summary>
    ///第三方平台的统一接口调用Mpassport SDK
    /// </summary>
    public interface IMpassport
    {
        /// <summary>
        /// 初始化
        /// </summary>
        void init();


        /// <summary>
        /// 登录
        /// </summary>
        void login();

        /// <summary>
        /// 玩家是否登录
        /// </summary>
        bool HaveLogin { get; }


        /// <summary>
        /// The interface gives this member no body, so every platform class must implement it, even
        /// as an empty method where it keeps no stored login state. Callers may invoke it without
        /// knowing which platform SDK sits behind the interface. Its effect on HaveLogin is set by
        /// each implementation, not by this declaration.
        /// </summary>
        void cleanLoginInfo();

        /// <summary>
        /// 登录界面是否有退出按钮
        /// </summary>
        bool IsViewCancelInLogin { get; }



        /// <summary>
        ///充值
        /// </summary>
        void pay(float money, string productName, string uid, string userToken, string extString);

        /// <summary>
        /// 登出
        /// </summary>
        void logout();



        /// <summary>
        /// 打开实名制界面
        /// </summary>
        void openRealNameVertify();

        /// <summary>
        /// 打开用户中心
        /// </summary>
        void userCenter();

        /// <summary>
        /// 显示工具栏
        /// </summary>
        void showToolBar();

        /// <summary>
        /// 隐藏工具栏
        /// </summary>
        void hideToolBar();

        //使用default 的退出函数
        bool useDefaultQuit { get; }


        /// <summary>
        /// 退出游戏
        /// </summary>
        void quit();


        /// <summary>
        /// Mpasssport按钮逻辑
        /// home按钮的相应逻辑
        /// 1：隐藏
        /// 2：显示
        /// </summary>
        void HomeInputAction();


        /// <summary>
        /// 登出回调
        /// </summary>
        /// <param name="desc"></param>
        void callbackloginout(string desc);


        /// <summary>
        /// 登录失败回调
        /// </summary>
        /// <param name="desc"></param>
        void callbackloginfail(string desc);


        /// <summary>
        /// 登录成功回调
        /// </summary>
        /// <param name="desc"></param>
        void callbackloginsuccess(string desc);

		/// <summary>
		/// The signature sets no range for value, so zero and negative numbers are accepted at
		/// compile time. Every implementation must decide what to do with them. Like the other
		/// members here, it is reached only through IMpassport, so a platform that has no such
		/// indicator still has to supply a method.
		/// </summary>
		void showPoppaceRedPoint(int value);

        /// <summary>
        /// 支付回调
        /// </summary>
        /// <param name="desc"></param>
        void callbackPay(string desc);

        /// <summary>
        /// 平台类型
        /// None                =  0,   // is none
        /// iOS                 =  1,   // ios
        /// Android             =  2,   // android
        /// Win32               =  3,   // win32
        /// Win64               =  16,  // win64
        /// Mac                 =  128, // mac
        /// Linux               =  15,  // linux
        /// Metro               =  256, // wp8/wp8.1 uwp
        /// Audio               =  4096,// audio            
        /// </summary>
        uint SDKType { get; }

        /// <summary>
        /// 应用退出准备请求的接口
        /// </summary>
        void OnApplicationQuit();

        /// <summary>
        /// 游戏状态统计数据入口接口
        /// </summary>
        /// <param name="status"></param>
        /// <param name="data"></param>
        void StatisticsGameStatus(GameStatusMode status, string[] data);

        /// <summary>
        /// 向第三方渠道请求充值
        /// </summary>
        /// <param name="desc"></param>
        void PrepareClientRechargeReq(string desc);

        /// <summary>
        /// 接收充值回复
        /// </summary>
        /// <param name="res"></param>
        void callbackRechargeRes(ClientRechargeRes res);
    }
}
