// Stand-in for the game's login, gateway and game servers (a game's server is not rebuilt). It
// listens on 127.0.0.1 at the port it is given (0: any free one), speaks the client's framing (a
// 4-byte body length in machine byte order, 4 zero bytes, the body), reads each request with the
// project's own Message classes and answers from what it got: a heartbeat with a heartbeat; the
// login: the server list (this listener, 127.0.0.1 and its port, is the one server), a sign-in
// (LoginAccountReq/LoginSessionReq) with LoginSessionAccountRes carrying its account and a new
// session, SelectLogicReq with this listener as the game server and the account's player, and
// LoginWGatewayReq (the gateway's greeting) accepted when its session is one handed out for its
// account; any other XxxReq with XxxRes holding the request's fields of the same name. Requests it
// has no class or reply for go unanswered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using VellavanCore;

namespace StandIn
{
	public class GameServer
	{
		private static Dictionary<uint, Type> sRequests;

		private readonly TcpListener mListener;
		private readonly List<TcpClient> mClients = new List<TcpClient>();

		/// <summary>The sessions handed out, with their accounts; an account's player id is its place in mAccounts plus 1.</summary>
		private readonly Dictionary<string, string> mSessions = new Dictionary<string, string>();
		private readonly List<string> mAccounts = new List<string>();

		public GameServer(int port)
		{
			mListener = new TcpListener(IPAddress.Loopback, port);
		}

		public int Port
		{
			get { return ((IPEndPoint)mListener.LocalEndpoint).Port; }
		}

		public void Start()
		{
			mListener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			mListener.Stop();
			lock (mClients)
			{
				foreach (TcpClient c in mClients)
				{
					c.Close();
				}
				mClients.Clear();
			}
		}

		private void Accept()
		{
			try
			{
				while (true)
				{
					TcpClient client = mListener.AcceptTcpClient();
					lock (mClients)
					{
						mClients.Add(client);
					}
					Console.WriteLine("GameServer: connection from " + client.Client.RemoteEndPoint + " on port " + Port);
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (Exception)
			{
				// The listener was stopped.
			}
		}

		private void Serve(TcpClient client)
		{
			EndPoint from = client.Client.RemoteEndPoint;
			try
			{
				NetworkStream stream = client.GetStream();
				MemoryStream pending = new MemoryStream();
				byte[] buffer = new byte[8192];
				int n;
				while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					pending.Write(buffer, 0, n);
					byte[] data = pending.ToArray();
					int pos = 0;
					while (data.Length - pos >= 8 && data.Length - pos - 8 >= BitConverter.ToUInt32(data, pos))
					{
						byte[] body = new byte[BitConverter.ToUInt32(data, pos)];
						Array.Copy(data, pos + 8, body, 0, body.Length);
						pos += 8 + body.Length;
						byte[] reply = Answer(body, from);
						if (reply != null)
						{
							byte[] frame = new byte[reply.Length + 8];
							Array.Copy(BitConverter.GetBytes(reply.Length), frame, 4);
							Array.Copy(reply, 0, frame, 8, reply.Length);
							stream.Write(frame, 0, frame.Length);
						}
					}
					pending = new MemoryStream();
					pending.Write(data, pos, data.Length - pos);
				}
			}
			catch (Exception)
			{
				// The client or the server closed the connection.
			}
			Console.WriteLine("GameServer: connection from " + from + " closed");
			client.Close();
		}

		/// <summary>The reply's body for one request's body, or null when there is none.</summary>
		private byte[] Answer(byte[] body, EndPoint from)
		{
			try
			{
				Message head = new Message();
				head.Read(new CReadStream(body));
				Type type;
				if (!Requests().TryGetValue(head.majorCmd * 1000 + head.minorCmd, out type))
				{
					Console.Error.WriteLine("GameServer: no message class for " + (head.majorCmd * 1000 + head.minorCmd));
					return null;
				}
				Message request = (Message)Activator.CreateInstance(type);
				request.Read(new CReadStream(body));
				Message reply = Reply(request);
				if (reply == null)
				{
					return null;
				}
				Console.WriteLine("GameServer: " + type.Name + " from " + from + " answered with " + reply.GetType().Name);
				CWriteStream w = new CWriteStream();
				reply.Write(w);
				return w.ToBytes();
			}
			catch (EndOfStreamException)
			{
				Console.Error.WriteLine("GameServer: a request shorter than its class");
				return null;
			}
		}

		private Message Reply(Message request)
		{
			string name = request.GetType().Name;
			if (request is ServerHreatRes || request is ServerHreatSync)
			{
				name = "ServerHreatRes";
			}
			else if (request is LoginAccountReq || request is LoginSessionReq)
			{
				name = "LoginSessionAccountRes";
			}
			else if (name.EndsWith("Req"))
			{
				name = name.Substring(0, name.Length - 3) + "Res";
			}
			else
			{
				return null;
			}
			Type type = typeof(Message).Assembly.GetType(name);
			if (type == null)
			{
				return null;
			}
			Message reply = (Message)Activator.CreateInstance(type);
			CopySameNames(request, reply);
			if (request is LoginSessionReq)
			{
				((LoginSessionAccountRes)reply).account = ((LoginSessionReq)request).openid;
			}
			lock (mSessions)
			{
				Login(request, reply);
			}
			if (reply is ServerHreatRes)
			{
				((ServerHreatRes)reply).serverTime = (ulong)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
			}
			return reply;
		}

		/// <summary>The login replies' parts that come from this server: its list, the sessions, the players.</summary>
		private void Login(Message request, Message reply)
		{
			ServerInfo self = new ServerInfo { serverID = 1, ip = "127.0.0.1", port = (uint)Port, serverName = "127.0.0.1:" + Port };
			if (reply is GetServerListRes)
			{
				((GetServerListRes)reply).data.Add(self);
			}
			LoginSessionAccountRes signIn = reply as LoginSessionAccountRes;
			if (signIn != null)
			{
				if (!mAccounts.Contains(signIn.account))
				{
					mAccounts.Add(signIn.account);
				}
				signIn.accountId = (uint)mAccounts.IndexOf(signIn.account) + 1;
				signIn.session = Guid.NewGuid().ToString("N");
				signIn.data.Add(self);
				mSessions[signIn.session] = signIn.account;
			}
			SelectLogicRes logic = reply as SelectLogicRes;
			if (logic != null)
			{
				SelectLogicReq req = (SelectLogicReq)request;
				logic.ret = Accepts(req.session, req.account) ? 0u : 1u;
				logic.characterNum = 1;
				logic.playerInfo.playerId = (uint)mAccounts.IndexOf(req.account) + 1;
				logic.playerInfo.name = req.account;
				logic.playerInfo.level = 1;
				logic.serverIP = self.ip;
				logic.serverPort = self.port;
				logic.serverName = self.serverName;
			}
			if (reply is LoginWGatewayRes)
			{
				LoginWGatewayReq req = (LoginWGatewayReq)request;
				((LoginWGatewayRes)reply).ret = Accepts(req.session, req.account) ? 0u : 1u;
			}
		}

		private bool Accepts(string session, string account)
		{
			string owner;
			return mSessions.TryGetValue(session, out owner) && owner == account;
		}

		/// <summary>The reply's fields and properties take the request's of the same name and type; its command stays.</summary>
		private static void CopySameNames(Message from, Message to)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
			foreach (FieldInfo f in to.GetType().GetFields(flags))
			{
				FieldInfo src = from.GetType().GetField(f.Name, flags);
				if (f.Name != "majorCmd" && f.Name != "minorCmd" && !f.IsInitOnly && src != null && f.FieldType.IsAssignableFrom(src.FieldType))
				{
					f.SetValue(to, src.GetValue(from));
				}
			}
			foreach (PropertyInfo p in to.GetType().GetProperties(flags))
			{
				PropertyInfo src = from.GetType().GetProperty(p.Name, flags);
				if (p.CanWrite && src != null && src.CanRead && p.GetIndexParameters().Length == 0 && p.PropertyType.IsAssignableFrom(src.PropertyType))
				{
					p.SetValue(to, src.GetValue(from, null), null);
				}
			}
		}

		/// <summary>The request classes by opType, as NetMsgDefine names them (E_Group_ClassName).</summary>
		private static Dictionary<uint, Type> Requests()
		{
			lock (typeof(GameServer))
			{
				if (sRequests == null)
				{
					sRequests = new Dictionary<uint, Type>();
					foreach (FieldInfo f in typeof(NetMsgDefine).GetFields(BindingFlags.Public | BindingFlags.Static))
					{
						Type type = f.IsLiteral ? typeof(Message).Assembly.GetType(f.Name.Substring(f.Name.IndexOf('_', 2) + 1)) : null;
						if (type != null && typeof(Message).IsAssignableFrom(type))
						{
							sRequests[(uint)f.GetValue(null)] = type;
						}
					}
					// The gateway's greeting has no NetMsgDefine line.
					sRequests[WorldMessageCommand.MAX_CMD * 1000 + LoginWGatewayReq.MIN_CMD] = typeof(LoginWGatewayReq);
				}
				return sRequests;
			}
		}
	}
}
