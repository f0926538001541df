/*
 * Notification carrying three unsigned values, openDay, endTime and rankCloseTime, after the base
 * class's fields.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SevenDaysInfoNotify : PlayerInfoCommand
{
	public const uint MIN_CMD = 243;
	public uint openDay;
	public uint endTime;
	public uint rankCloseTime;
	public SevenDaysInfoNotify()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// Read takes the values in the order Write emits them. Adding a field on one side only
		// would misalign the fields after it.
		openDay = mCReadStream.ReadUInt();
		endTime = mCReadStream.ReadUInt();
		rankCloseTime = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(openDay);
		mCWriteStream.WriteUInt(endTime);
		mCWriteStream.WriteUInt(rankCloseTime);
	}
}
