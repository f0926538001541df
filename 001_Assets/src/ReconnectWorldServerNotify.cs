/*
 * Message with minor code 7 carrying an ip string, a port, a server id and a session string,
 * serialized in that order after the base class's part.
 */
using System;

public class ReconnectWorldServerNotify : WorldMessageCommand {
	public const uint MIN_CMD = 7;

	public string ip;
	public uint port;
	public uint serverId;
	public string session;

	public ReconnectWorldServerNotify() {
		minorCmd = ReconnectWorldServerNotify.MIN_CMD;
		// Both strings start empty, so a Write before any Read never passes null to WriteString.
		ip = String.Empty;
		session = String.Empty;
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		ip = mCReadStream.ReadString ();
		port = mCReadStream.ReadUInt ();
		serverId = mCReadStream.ReadUInt ();
		session = mCReadStream.ReadString ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteString (ip);
		mCWriteStream.WriteUInt (port);
		mCWriteStream.WriteUInt (serverId);
		mCWriteStream.WriteString (session);
	}
}
