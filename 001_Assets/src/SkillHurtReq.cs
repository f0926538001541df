/*
 * Fight request giving a fighter position, skill id, 64-bit skill uid, hit index, a count-prefixed
 * list of 64-bit values and, last, an effect position.
 */
using System.Collections.Generic;

using UnityEngine;
using coref;
using Corgi.Protocol;
public class SkillHurtReq : FightCommand
{
	public const uint MIN_CMD = 5;
	public FighterPos pos;
	public uint skillId;
	public ulong skillUid;
	public uint hitIndex;
	private List<ulong> mhurt;
	public MapPos effectPos;
	public SkillHurtReq()
	{
		minorCmd = MIN_CMD;
		pos = new FighterPos();
		effectPos = new MapPos();
	}
	/// <summary>
	/// Creates an empty list on first access, so Write can count it even when nothing was added or
	/// it was set to null.
	/// </summary>
	public List<ulong> hurt
	{
		get
		{
			if (mhurt == null)
			{
				mhurt = new List<ulong>();
			}

			return mhurt;
		}

		set
		{
			mhurt = value;
		}
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		pos.Read(mCReadStream);
		skillId = mCReadStream.ReadUInt();
		skillUid = mCReadStream.ReadULong();
		hitIndex = mCReadStream.ReadUInt();
		uint _hurt_count = mCReadStream.ReadUInt();
		// Read discards the previous list and sizes a new one to the count. With a count of 3, it
		// reads three 64-bit values and then effectPos.
		mhurt = new List<ulong>((int)_hurt_count);
		for (int i = 0; i < _hurt_count; ++i)
		{
			ulong _hurt_val;
			_hurt_val = mCReadStream.ReadULong();
			hurt.Add(_hurt_val);
		}
		effectPos.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		pos.Write(mCWriteStream);
		mCWriteStream.WriteUInt(skillId);
		mCWriteStream.WriteULong(skillUid);
		mCWriteStream.WriteUInt(hitIndex);
		uint _hurt_count = (uint)hurt.Count;
		mCWriteStream.WriteUInt(_hurt_count);
		for (int i = 0; i < _hurt_count; ++i)
		{
			mCWriteStream.WriteULong(hurt[i]);
		}
		// effectPos is written after the list, so a reader must consume exactly count values
		// before reaching it.
		effectPos.Write(mCWriteStream);
	}
}
