/*
 * World request with no body: Read and Write only delegate to the base class.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SyncEquipChangeReq : WorldMessageCommand
{
	public const uint MIN_CMD = 39;
	public SyncEquipChangeReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
