using Assets.Scripts.Manager.network;
using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 登录管理器: keeps the connection to the login server (kept alive, so going back to login does
    /// not mean choosing the server again) and the server list it answers.
    /// </summary>
    public class LoginManager
    {
        /// <summary>
        /// The login server's port; its host is AppConst.LoginServerIP.
        /// </summary>
        public static int LoginServerPort = 9000;

        private MessageDispatchLogin mLogin;

        /// <summary>
        /// The last server list the login server gave.
        /// </summary>
        public GetServerListRes ServerList;

        /// <summary>
        /// (Re)connects to the login server.
        /// </summary>
        public void Connect()
        {
            if (mLogin == null)
            {
                mLogin = new MessageDispatchLogin();
                mLogin.RegisterNetWorkCallBack(LoginCommand.MAX_CMD * 1000 + GetServerListRes.MIN_CMD, this, "OnGetServerListRes");
            }
            mLogin.Init(AppConst.LoginServerIP, LoginServerPort, null);
            mLogin.Connect();
        }

        /// <summary>
        /// Asks the login server for the server list; refresh drops the list kept so far first.
        /// </summary>
        public void SendServerMessage(bool refresh)
        {
            if (refresh)
            {
                ServerList = null;
            }
            mLogin.SendMessage(new GetServerListReq());
        }

        /// <summary>
        /// Sends a login-server message (major command 2) over the login connection.
        /// </summary>
        public void SendMessage(Message message)
        {
            mLogin.SendMessage(message);
        }

        /// <summary>
        /// Runs the login connection; the net manager does not run it.
        /// </summary>
        public void Update()
        {
            if (mLogin != null)
            {
                mLogin.Update();
            }
        }

        private void OnGetServerListRes(byte[] data)
        {
            mLogin.ClearTimeOut();
            GetServerListRes res = new GetServerListRes();
            res.Read(new CReadStream(data));
            ServerList = res;
        }
    }
}
