using Assets.Scripts.Manager.network;
using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 登录管理器: keeps the connection to the login server (kept alive, so going back to login does
    /// not mean choosing the server again) and the server list it answers; signs in and chooses the
    /// server over it, then opens the game connection to the server chosen.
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
        /// The platform SDK's account from its last sign-in answer (MpassportManager.loginsuccess);
        /// LoginSession signs in with it.
        /// </summary>
        public static string OpenId;

        /// <summary>
        /// The login server's answer to the sign-in: the account, its session and the servers.
        /// </summary>
        public LoginSessionAccountRes Session;

        /// <summary>
        /// The chosen server's answer: the game server's address and the player.
        /// </summary>
        private SelectLogicRes mLogic;

        /// <summary>
        /// (Re)connects to the login server.
        /// </summary>
        public void Connect()
        {
            if (mLogin == null)
            {
                mLogin = new MessageDispatchLogin();
                mLogin.RegisterNetWorkCallBack(LoginCommand.MAX_CMD * 1000 + GetServerListRes.MIN_CMD, this, "OnGetServerListRes");
                mLogin.RegisterNetWorkCallBack(LoginCommand.MAX_CMD * 1000 + LoginSessionAccountRes.MIN_CMD, this, "OnLoginSessionAccountRes");
                mLogin.RegisterNetWorkCallBack(LoginCommand.MAX_CMD * 1000 + SelectServerRes.MIN_CMD, this, "OnSelectServerRes");
                mLogin.RegisterNetWorkCallBack(LoginCommand.MAX_CMD * 1000 + SelectLogicRes.MIN_CMD, this, "OnSelectLogicRes");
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
            SendMessage(new GetServerListReq());
        }

        /// <summary>
        /// Signs in on the login server with the platform SDK's account.
        /// </summary>
        public void LoginSession()
        {
            LoginSessionReq req = new LoginSessionReq();
            req.openid = OpenId;
            req.sdkType = LuaHelper.GetMpassportManager.GetSDKType;
            SendMessage(req);
        }

        /// <summary>
        /// The player's server choice: the server at index in the list, for the signed-in account.
        /// </summary>
        public void SelectServer(int index)
        {
            AppConst.serverID = ServerList.data[index].serverID;
            SelectServerReq req = new SelectServerReq();
            req.account = Session.account;
            req.serverID = AppConst.serverID;
            SendMessage(req);
        }

        /// <summary>
        /// Sends a login-server message (major command 2) over the login connection.
        /// </summary>
        public void SendMessage(Message message)
        {
            if (mLogin == null)
            {
                Connect();
            }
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

        private void OnLoginSessionAccountRes(byte[] data)
        {
            mLogin.ClearTimeOut();
            LoginSessionAccountRes res = new LoginSessionAccountRes();
            res.Read(new CReadStream(data));
            if (res.ret == 0)
            {
                Session = res;
            }
        }

        private void OnSelectServerRes(byte[] data)
        {
            mLogin.ClearTimeOut();
            SelectServerRes res = new SelectServerRes();
            res.Read(new CReadStream(data));
            if (res.ret == 0)
            {
                SelectLogicReq req = new SelectLogicReq();
                req.account = Session.account;
                req.session = Session.session;
                SendMessage(req);
            }
        }

        /// <summary>
        /// Connects the game connection to the address the login server gave.
        /// </summary>
        private void OnSelectLogicRes(byte[] data)
        {
            mLogin.ClearTimeOut();
            SelectLogicRes res = new SelectLogicRes();
            res.Read(new CReadStream(data));
            if (res.ret != 0)
            {
                return;
            }
            mLogic = res;
            NetworkManager net = LuaHelper.GetNetManager;
            net.RegisterNetWorkEvent(WorldMessageCommand.MAX_CMD * 1000 + LoginWGatewayRes.MIN_CMD, this, "OnLoginWGatewayRes");
            net.GameDispatch.Init(mLogic.serverIP, (int)mLogic.serverPort, OnGameConnected);
            net.GameDispatch.Connect();
        }

        /// <summary>
        /// Greets the game server's gateway with the login's session.
        /// </summary>
        private void OnGameConnected()
        {
            LoginWGatewayReq req = new LoginWGatewayReq();
            req.account = Session.account;
            req.session = Session.session;
            req.serverId = AppConst.serverID;
            req.playerId = mLogic.playerInfo.playerId;
            LuaHelper.GetNetManager.SendMessage(req);
        }

        /// <summary>
        /// The gateway took the session: the player's data goes in.
        /// </summary>
        private void OnLoginWGatewayRes(byte[] data)
        {
            LoginWGatewayRes res = new LoginWGatewayRes();
            res.Read(new CReadStream(data));
            if (res.ret == 0)
            {
                DataManager.Instance.InitRoleData(mLogic.playerInfo);
            }
        }
    }
}
