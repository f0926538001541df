using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Assets.Scripts.Framework;
using Assets.Scripts.Manager.network;
using Assets.Scripts.Upgrade;
using SimpleFramework;
using SimpleFramework.Manager;
using StandIn;
using UnityEngine;
using UnityEngine.StandIn;
using VellavanCore;
using Xunit;

/// <summary>The game connection over a real socket to the server stand-in, run by the player loop.</summary>
public class NetworkTests
{
	private class Rec
	{
		public List<byte[]> got = new List<byte[]>();

		private void On(byte[] data)
		{
			got.Add(data);
		}
	}

	/// <summary>A callback that takes itself off its opType the first time it runs.</summary>
	private class Once : Rec
	{
		public MessageDispatchBase from;

		private void On(byte[] data)
		{
			got.Add(data);
			from.RemoveNetWorkCallBack(NetMsgDefine.E_LoginCommand_ServerHreatRes, this, "On");
		}
	}

	/// <summary>Bytes as they arrive from the socket, cut by the dispatch's own framing.</summary>
	private class Probe : MessageDispatchGame
	{
		public void Feed(IEnumerable<byte> chunk)
		{
			mRecieveData.Enqueue(chunk.ToArray());
			ProcessRecieveData();
		}
	}

	private static NetworkManager NewManager()
	{
		PlayerLoop.Reset();
		return new GameObject("GameManager").AddComponent<NetworkManager>();
	}

	// Frames of no loop time while the socket thread works, until the condition holds (5 s at most).
	private static bool Pump(Func<bool> condition)
	{
		for (int i = 0; i < 500 && !condition(); i++)
		{
			PlayerLoop.Step(0f);
			Thread.Sleep(10);
		}
		return condition();
	}

	private static byte[] Frame(uint id)
	{
		CWriteStream w = new CWriteStream();
		new ServerHreatRes { id = id }.Write(w);
		byte[] body = w.ToBytes();
		return BitConverter.GetBytes(body.Length).Concat(new byte[4]).Concat(body).ToArray();
	}

	private static uint[] Ids(Rec rec)
	{
		return rec.got.Select(d => { ServerHreatRes m = new ServerHreatRes(); m.Read(new CReadStream(d)); return m.id; }).ToArray();
	}

	[Fact]
	public void GameConnectionGetsTheServersReplyIntoItsCallback()
	{
		NetworkManager net = NewManager();
		GameServer server = new GameServer(0);
		server.Start();
		Rec rec = new Rec();
		List<uint> raised = new List<uint>();
		Action<CoreEvent<uint>> listener = e => raised.Add(e.Data);
		EventMgr.Instance.AddEventListener(EVENT_TYPE.ET_RECEIVESERVERDATA, listener);
		try
		{
			bool connected = false;
			net.GameDispatch.Init("127.0.0.1", server.Port, () => connected = true);
			net.GameDispatch.Connect();
			net.RegisterNetWorkEvent(NetMsgDefine.E_LoginCommand_LoginSessionAccountRes, rec, "On");
			net.SendMessage(new LoginAccountReq { account = "hero" });
			Assert.True(Pump(() => rec.got.Count > 0));
			LoginSessionAccountRes res = new LoginSessionAccountRes();
			res.Read(new CReadStream(rec.got[0]));
			Assert.Equal("hero", res.account);
			Assert.True(connected);
			Assert.Equal(new uint[] { NetMsgDefine.E_LoginCommand_LoginSessionAccountRes }, raised);
		}
		finally
		{
			EventMgr.Instance.RemoveEventListener(EVENT_TYPE.ET_RECEIVESERVERDATA, listener);
			net.OffLine();
			server.Stop();
		}
	}

	[Fact]
	public void FramesAreCutHoweverTheBytesArrive()
	{
		NetworkManager net = NewManager();
		Probe probe = new Probe();
		net.AddMessageDispatch(probe);
		Rec rec = new Rec();
		probe.RegisterNetWorkCallBack(NetMsgDefine.E_LoginCommand_ServerHreatRes, rec, "On");
		byte[] a = Frame(1), b = Frame(2), c = Frame(3);

		probe.Feed(a.Take(5));
		PlayerLoop.Step(0f);
		Assert.Empty(rec.got);

		// The rest of a, all of b, and c's header whose body length runs past the data.
		probe.Feed(a.Skip(5).Concat(b).Concat(c.Take(12)));
		PlayerLoop.Step(0f);
		Assert.Equal(new uint[] { 1, 2 }, Ids(rec));

		probe.Feed(c.Skip(12));
		PlayerLoop.Step(0f);
		Assert.Equal(new uint[] { 1, 2, 3 }, Ids(rec));
	}

	[Fact]
	public void ACallbackRegisteredTwiceRunsOnceAndRemovalTakesOnlyTheMatchingOne()
	{
		NetworkManager net = NewManager();
		Probe probe = new Probe();
		net.AddMessageDispatch(probe);
		Rec first = new Rec(), second = new Rec();
		Once once = new Once { from = probe };
		probe.RegisterNetWorkCallBack(NetMsgDefine.E_LoginCommand_ServerHreatRes, once, "On");
		probe.RegisterNetWorkCallBack(NetMsgDefine.E_LoginCommand_ServerHreatRes, first, "On");
		probe.RegisterNetWorkCallBack(NetMsgDefine.E_LoginCommand_ServerHreatRes, first, "On");
		probe.RegisterNetWorkCallBack(NetMsgDefine.E_LoginCommand_ServerHreatRes, second, "On");
		probe.Feed(Frame(1));
		PlayerLoop.Step(0f);
		probe.RemoveNetWorkCallBack(NetMsgDefine.E_LoginCommand_ServerHreatRes, first, "On");
		probe.Feed(Frame(2));
		PlayerLoop.Step(0f);
		Assert.Equal(new uint[] { 1 }, Ids(first));
		Assert.Equal(new uint[] { 1, 2 }, Ids(second));
		// The callback that removed itself while it ran let the others run, and ran once.
		Assert.Equal(new uint[] { 1 }, Ids(once));
	}

	[Fact]
	public void AHeartbeatGoesOutAfterThreeSecondsWithoutSending()
	{
		NetworkManager net = NewManager();
		GameServer server = new GameServer(0);
		server.Start();
		Rec rec = new Rec();
		try
		{
			net.GameDispatch.Init("127.0.0.1", server.Port, null);
			net.GameDispatch.Connect();
			net.RegisterNetWorkEvent(NetMsgDefine.E_LoginCommand_ServerHreatRes, rec, "On");
			Assert.True(Pump(() => net.GameDispatch.IsConnected()));
			PlayerLoop.Step(1f);
			PlayerLoop.Step(1f);
			// Time for a heartbeat sent too early to come back.
			Thread.Sleep(300);
			PlayerLoop.Step(0f);
			Assert.Empty(rec.got);
			PlayerLoop.Step(1f);
			Assert.True(Pump(() => rec.got.Count > 0));
			Assert.Single(rec.got);
		}
		finally
		{
			net.OffLine();
			server.Stop();
		}
	}

	[Fact]
	public void ALoginRequestTimesOutWithATipAfterFiveSecondsOnTheDefaultChannelAndNineOnOthers()
	{
		// A port nothing listens on: the login connection never comes up (no heartbeat restarts the wait).
		TcpListener gone = new TcpListener(IPAddress.Loopback, 0);
		gone.Start();
		LoginManager.LoginServerPort = ((IPEndPoint)gone.LocalEndpoint).Port;
		gone.Stop();
		AppConst.LoginServerIP = "127.0.0.1";
		// The tip's text: the language row GetKey answers for the dispatch's key.
		LanguageConfig.m_dic = new Dictionary<string, LanguageConfig> { { "network_errorlink", new LanguageConfig { mKey = "network_errorlink", mValue0 = "no network" } } };
		try
		{
			foreach (KeyValuePair<ChannelModel, float> channel in new Dictionary<ChannelModel, float> { { ChannelModel.DEFAULT, 5f }, { ChannelModel.Android_QQ, 9f } })
			{
				UpgradeConfig.Channel = channel.Key.ToString();
				PlayerLoop.Reset();
				QuestDialogueConfig.m_dic = new Dictionary<int, QuestDialogueConfig>();
				new GameObject("GameManager");
				TSingle<GameFacade>.Instance.Start();
				UIManager ui = new GameObject("UIRoot").AddComponent<UIManager>();
				ui.Tip_Parent = new GameObject("Tip_Parent");
				ui.LoadTool.mTip = new GameObject("tip");
				ui.LoadTool.mTip.AddComponent<UILabel>();
				DataManager.GetLoginManager.Connect();
				DataManager.GetLoginManager.SendServerMessage(true);

				PlayerLoop.Run(channel.Value, 0.25f);
				Assert.Equal(0, ui.Tip_Parent.transform.childCount);
				// The limit is checked before a frame's time is added: the tip shows on the frame after it.
				PlayerLoop.Run(0.5f, 0.25f);
				Assert.Equal(1, ui.Tip_Parent.transform.childCount);
				Assert.Equal("no network", ui.Tip_Parent.GetComponentInChildren<UILabel>().text);
			}
		}
		finally
		{
			UpgradeConfig.Channel = ChannelModel.DEFAULT.ToString();
			AppConst.LoginServerIP = string.Empty;
			LoginManager.LoginServerPort = 9000;
			LanguageConfig.m_dic = null;
			QuestDialogueConfig.m_dic = null;
			PlayerLoop.Reset();
		}
	}

	[Fact]
	public void StopEndsTheSocketThread()
	{
		MessageDispatchGame game = new MessageDispatchGame();
		game.Init("127.0.0.1", 1, null);
		game.Connect();
		Thread thread = (Thread)typeof(MessageDispatchBase).GetField("mSocketThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(game);
		Assert.True(thread.IsAlive);
		game.Stop();
		Assert.True(thread.Join(2000));
	}
}
