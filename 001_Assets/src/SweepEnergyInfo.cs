/*
 * BaseMsg with no minor command bundling counters: buytime, cur and max, a nested DropItem
 * nextBuyNeed, then six more unsigned values ending with buyGuildPveCount.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SweepEnergyInfo : BaseMsg
{
	public uint buytime;
	public uint cur;
	public uint max;
	public DropItem nextBuyNeed;
	public uint curBuySweepCount;
	public uint curBuyEnergyCount;
	public uint curBuyBossKeyCount;
	public uint energy;
	public uint buyJuedouPveCount;
	public uint buyGuildPveCount;
	public SweepEnergyInfo()
	{
		// nextBuyNeed is created here because Read and Write call into it directly, and a null
		// value would throw.
		nextBuyNeed = new DropItem();
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		buytime = mCReadStream.ReadUInt();
		cur = mCReadStream.ReadUInt();
		max = mCReadStream.ReadUInt();
		// The nested item sits between max and curBuySweepCount, so its own layout decides where
		// the remaining six counters start.
		nextBuyNeed.Read(mCReadStream);
		curBuySweepCount = mCReadStream.ReadUInt();
		curBuyEnergyCount = mCReadStream.ReadUInt();
		curBuyBossKeyCount = mCReadStream.ReadUInt();
		energy = mCReadStream.ReadUInt();
		buyJuedouPveCount = mCReadStream.ReadUInt();
		buyGuildPveCount = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(buytime);
		mCWriteStream.WriteUInt(cur);
		mCWriteStream.WriteUInt(max);
		nextBuyNeed.Write(mCWriteStream);
		mCWriteStream.WriteUInt(curBuySweepCount);
		mCWriteStream.WriteUInt(curBuyEnergyCount);
		mCWriteStream.WriteUInt(curBuyBossKeyCount);
		mCWriteStream.WriteUInt(energy);
		mCWriteStream.WriteUInt(buyJuedouPveCount);
		mCWriteStream.WriteUInt(buyGuildPveCount);
	}
}
