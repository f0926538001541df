/*
 * Request carrying one unsigned id after the base class's fields. Read mirrors Write field for
 * field, so this order fixes the layout.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetFashionArmorReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 147;
	public uint id;
	public SetFashionArmorReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		id = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
	}
}
