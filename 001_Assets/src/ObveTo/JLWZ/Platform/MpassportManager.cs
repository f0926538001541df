/*
 * Holds one IMpassport instance for the rest of the game. Awake creates a LocalMpassport bound to
 * this behaviour and initialises it, and most public methods then forward straight to it. Outgoing
 * requests (login, pay, tool bar, statistics, quit) go to the SDK object. The string-taking answer
 * methods pass their text on to its matching callback methods. mIsPopLogin records whether a login
 * prompt is open: Login sets it, and QuiteLogin and the success and failure answers clear it.
 * Several commit and popup methods have empty bodies.
 */
using ObveTo.JLWZ.Platform.interfaces;
using ObveTo.JLWZ.Platform.StandIn;
using ObveTo.JLWZ.Platform.vo;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;

namespace ObveTo.JLWZ.Platform
{
    /// <summary>
    /// Drives the platform SDK (IMpassport) for scripts: login, logout, pay and the SDK's answers,
    /// which arrive through loginsuccess/loginfail/loginout/payclosed.
    /// </summary>
    public class MpassportManager : BehaviourBase
    {
        /// <summary>
        /// Assigned in Awake. The properties and forwarding methods below dereference it, so
        /// calling them before Awake has run throws NullReferenceException.
        /// </summary>
        private IMpassport mpassport;

        /// <summary>
        /// 登录界面弹出中: from Login until the SDK answers.
        /// </summary>
        private bool mIsPopLogin;

        public bool IsPopHaveLogin;

        void Awake()
        {
            // The SDK object is built with this manager passed in, and init runs once before any
            // forwarding call can reach it.
            mpassport = new LocalMpassport(this);
            mpassport.init();
        }

        public IMpassport Instance
        {
            get { return mpassport; }
        }

        public bool useSDK
        {
            // True once Awake has assigned mpassport.
            get { return mpassport != null; }
        }

        public bool HaveLogin
        {
            get { return mpassport.HaveLogin; }
        }

        public bool IsViewCancelInLogin
        {
            get { return mpassport.IsViewCancelInLogin; }
        }

        public uint GetSDKType
        {
            get { return mpassport.SDKType; }
        }

        public bool useDefaultQuit
        {
            get { return mpassport.useDefaultQuit; }
        }

        public bool IsPopLogin
        {
            get { return mIsPopLogin; }
        }

        /// <summary>
        /// 未登录时自动弹出登录
        /// </summary>
        public void autoShowLogin()
        {
            // Prompts only when the SDK reports no login, so repeated calls while logged in do
            // nothing.
            if (!HaveLogin)
            {
                Login();
            }
        }

        public void Login()
        {
            // The flag is set before login(), so IsPopLogin already reads true if the SDK answers
            // during that call; the answer then clears it.
            mIsPopLogin = true;
            mpassport.login();
        }

        public void cleanLoginInfo()
        {
            mpassport.cleanLoginInfo();
        }

        public void Pay(float money, string productName, string uid, string userToken, string extString)
        {
            mpassport.pay(money, productName, uid, userToken, extString);
        }

        public void ShowPlatUserCenter()
        {
            mpassport.userCenter();
        }

        public void Logout()
        {
            mpassport.logout();
        }

        public void OpenRealNameVertify()
        {
            mpassport.openRealNameVertify();
        }

        /// <summary>
        /// 防沉迷: IMpassport has no anti-addiction service, so these do nothing.
        /// </summary>
        public void OnSendAddictedReq()
        {
        }

        public void OnSendAddictedByClient(string desc)
        {
        }

        public void showToolBar()
        {
            mpassport.showToolBar();
        }

        public void hideToolBar()
        {
            mpassport.hideToolBar();
        }

        public void SetGameStatus(GameStatusMode status, params string[] data)
        {
            mpassport.StatisticsGameStatus(status, data);
        }

        public void QuiteAction()
        {
            mpassport.quit();
        }

        public void InputHome()
        {
            mpassport.HomeInputAction();
        }

        /// <summary>
        /// 登录界面的退出按钮
        /// </summary>
        public void QuiteLogin()
        {
            // Clears the prompt flag before quitting, as a failed login does.
            mIsPopLogin = false;
            mpassport.quit();
        }

        /// <summary>
        /// 提交等级: the platform's statistics take it as UserLevelUp.
        /// </summary>
        public void CommitLevelToPlat(int level, int extra)
        {
            // Both values are sent as strings: level 30 with extra 2 becomes "30" and "2".
            SetGameStatus(GameStatusMode.UserLevelUp, level.ToString(), extra.ToString());
        }

        /// <summary>
        /// IMpassport has no status for these, so they do nothing.
        /// </summary>
        public void CommitFirstCharge()
        {
        }

        public void CommitVipToPlat(int vipLevel)
        {
        }

        public void CommitCustomEvents(string desc)
        {
        }

        public void CallBackBtnPopService()
        {
        }

        public void CallBackBtnPop()
        {
        }

        public void setHasSendCommentReward(string desc)
        {
        }

        public void showPoppaceRedPoint(int value)
        {
            mpassport.showPoppaceRedPoint(value);
        }

        public void loginout(string desc)
        {
            // A logout answer leaves mIsPopLogin as it was.
            mpassport.callbackloginout(desc);
        }

        public void loginfail(string desc)
        {
            // The flag is cleared first, so the prompt already counts as closed while the SDK
            // callback runs.
            mIsPopLogin = false;
            mpassport.callbackloginfail(desc);
        }

        public void loginsuccess(string desc)
        {
            mIsPopLogin = false;
            mpassport.callbackloginsuccess(desc);
            // OpenId is stored only after the SDK callback returns, so code running inside
            // callbackloginsuccess still sees the previous value.
            LoginManager.OpenId = desc;
        }

        /// <summary>
        /// 支付结束: the SDK's pay answer.
        /// </summary>
        public void payclosed(string desc)
        {
            mpassport.callbackPay(desc);
        }

        public void PrepareClientRechargeReq(string desc)
        {
            mpassport.PrepareClientRechargeReq(desc);
        }

        public void callbackRechargeRes(ClientRechargeRes res)
        {
            mpassport.callbackRechargeRes(res);
        }

        public void QuitApplication(string desc)
        {
            // The SDK gets its quit notice before Application.Quit ends the application.
            mpassport.OnApplicationQuit();
            Application.Quit();
        }
    }
}
