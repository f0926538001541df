/*
 * Defines a chat-channel registration request and its reply, each carrying a list of channel type
 * strings sent as a uint count followed by the strings. The reply adds a uint ret after the list.
 * Both classes back the list with a lazily created field, so reading channeltype never yields
 * null. Read swaps in a fresh list before filling it.
 */
using System.Collections.Generic;

/// <summary>
/// 注册接收聊天类型
/// cli->cha
/// RegisterChannelReq
/// </summary>
public class RegisterChannelReq : ChatMessageCommand
{

	public const uint MIN_CMD = 3;
	private List<string> mchanneltype;
	/// <summary>
	/// The getter builds an empty list on demand, and assigning null only resets it, so a later
	/// Write emits a count of 0.
	/// </summary>
	public List<string> channeltype { get { if (mchanneltype == null) { mchanneltype = new List<string>(); } return mchanneltype; } set { mchanneltype = value; } }

	public RegisterChannelReq()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint channeltype_count = mCReadStream.ReadUInt();
		// Replacing the backing list here means a repeated Read keeps no channels from an earlier
		// message.
		mchanneltype = new List<string>();
		for (int channeltype_i = 0; channeltype_i < channeltype_count; channeltype_i++)
		{
			channeltype.Add(mCReadStream.ReadString());
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint channeltype_count = (uint)channeltype.Count;
		mCWriteStream.WriteUInt(channeltype_count);
		for (int channeltype_i = 0; channeltype_i < channeltype_count; channeltype_i++)
		{
			mCWriteStream.WriteString(channeltype[channeltype_i]);
		}
	}
}
/// <summary>
/// 注册接收聊天类型回包
/// cha->cli
/// RegisterChannelRes
/// </summary>
public class RegisterChannelRes : ChatMessageCommand
{

	public const uint MIN_CMD = 4;
	private List<string> mchanneltype;
	public List<string> channeltype { get { if (mchanneltype == null) { mchanneltype = new List<string>(); } return mchanneltype; } set { mchanneltype = value; } }
	public uint ret;

	public RegisterChannelRes()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint channeltype_count = mCReadStream.ReadUInt();
		mchanneltype = new List<string>();
		for (int channeltype_i = 0; channeltype_i < channeltype_count; channeltype_i++)
		{
			channeltype.Add(mCReadStream.ReadString());
		}
		// ret comes after the list, so it can only be read once every string has been consumed.
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint channeltype_count = (uint)channeltype.Count;
		mCWriteStream.WriteUInt(channeltype_count);
		for (int channeltype_i = 0; channeltype_i < channeltype_count; channeltype_i++)
		{
			mCWriteStream.WriteString(channeltype[channeltype_i]);
		}
		mCWriteStream.WriteUInt(this.ret);
	}
}
