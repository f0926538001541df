// Stand-in for the Mpassport platform SDK (sign-in, pay, user center) behind IMpassport. Sign-in
// reports a local account at once; pay always answers unpaid unless a test sets AnswerPaid. The
// answers come back through the manager's callbacks, as the SDK's do. Compiled into
// Assembly-CSharp, since it implements the game's interface. Not the SDK.
using ObveTo.JLWZ.Platform.interfaces;
using ObveTo.JLWZ.Platform.vo;
using UnityEngine;

namespace ObveTo.JLWZ.Platform.StandIn
{
    public class LocalMpassport : IMpassport
    {
        public const string LocalAccount = "local";
        public const string Paid = "paid";
        public const string Unpaid = "unpaid";

        /// <summary>False unless a test's own call sets it: every pay then answers unpaid.</summary>
        public static bool AnswerPaid;

        private readonly MpassportManager mManager;
        private bool mHaveLogin;

        public LocalMpassport(MpassportManager manager)
        {
            mManager = manager;
        }

        /// <summary>The account of the last login; null when logged out.</summary>
        public string Account { get; private set; }

        /// <summary>The last pay answer handed back through callbackPay.</summary>
        public string PayAnswer { get; private set; }

        public void init()
        {
        }

        public void login()
        {
            mManager.loginsuccess(LocalAccount);
        }

        public bool HaveLogin
        {
            get { return mHaveLogin; }
        }

        public void cleanLoginInfo()
        {
            mHaveLogin = false;
            Account = null;
        }

        public bool IsViewCancelInLogin
        {
            get { return false; }
        }

        public void pay(float money, string productName, string uid, string userToken, string extString)
        {
            mManager.payclosed(AnswerPaid ? Paid : Unpaid);
        }

        public void logout()
        {
            mManager.loginout(Account);
        }

        public void openRealNameVertify()
        {
        }

        public void userCenter()
        {
        }

        public void showToolBar()
        {
        }

        public void hideToolBar()
        {
        }

        public bool useDefaultQuit
        {
            get { return true; }
        }

        public void quit()
        {
            Application.Quit();
        }

        public void HomeInputAction()
        {
        }

        public void callbackloginout(string desc)
        {
            cleanLoginInfo();
        }

        public void callbackloginfail(string desc)
        {
            cleanLoginInfo();
        }

        public void callbackloginsuccess(string desc)
        {
            mHaveLogin = true;
            Account = desc;
        }

        public void showPoppaceRedPoint(int value)
        {
        }

        public void callbackPay(string desc)
        {
            PayAnswer = desc;
        }

        /// <summary>The platform codes listed on IMpassport.SDKType.</summary>
        public uint SDKType
        {
            get
            {
                switch (Application.platform)
                {
                    case RuntimePlatform.IPhonePlayer: return 1;
                    case RuntimePlatform.Android: return 2;
                    case RuntimePlatform.WindowsPlayer:
                    case RuntimePlatform.WindowsEditor: return 3;
                    case RuntimePlatform.LinuxPlayer:
                    case RuntimePlatform.LinuxEditor: return 15;
                    case RuntimePlatform.OSXPlayer:
                    case RuntimePlatform.OSXEditor: return 128;
                    default: return 0;
                }
            }
        }

        public void OnApplicationQuit()
        {
        }

        public void StatisticsGameStatus(GameStatusMode status, string[] data)
        {
        }

        public void PrepareClientRechargeReq(string desc)
        {
        }

        public void callbackRechargeRes(ClientRechargeRes res)
        {
        }
    }
}
