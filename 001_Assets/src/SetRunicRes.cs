/*
 * Reply with a result code followed by four nested messages, two RunicInfo and two EquipInfo, each
 * of which serializes itself in turn.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetRunicRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 81;
	public uint ret;
	public RunicInfo runic;
	public RunicInfo srcRunic;
	public EquipInfo srcEquip;
	public EquipInfo curEquip;
	public SetRunicRes()
	{
		minorCmd = MIN_CMD;
		// All four are created up front because Read fills them in place. The order runic,
		// srcRunic, srcEquip, curEquip must match between Read and Write.
		runic = new RunicInfo();
		srcRunic = new RunicInfo();
		srcEquip = new EquipInfo();
		curEquip = new EquipInfo();
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
		runic.Read(mCReadStream);
		srcRunic.Read(mCReadStream);
		srcEquip.Read(mCReadStream);
		curEquip.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		runic.Write(mCWriteStream);
		srcRunic.Write(mCWriteStream);
		srcEquip.Write(mCWriteStream);
		curEquip.Write(mCWriteStream);
	}
}
