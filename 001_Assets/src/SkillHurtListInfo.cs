using System.Collections.Generic;

using UnityEngine;
using coref;
using Corgi.Protocol;
/// <summary>
/// Carries a fighter position, an id, a 64-bit skill uid and a count-prefixed list of FightHurtInfo
/// entries. The hurt property creates the list lazily, and Read rebuilds it.
/// </summary>
public class SkillHurtListInfo : BaseMsg
{
	public FighterPos pos;
	public uint id;
	public ulong skillUid;
	private List<FightHurtInfo> mhurt;
	public SkillHurtListInfo()
	{
		pos = new FighterPos();
	}
	/// <summary>
	/// The getter creates an empty list on first access, even after the list was set to null, so
	/// Write and callers always get a list.
	/// </summary>
	public List<FightHurtInfo> hurt
	{
		get
		{
			if (mhurt == null)
			{
				mhurt = new List<FightHurtInfo>();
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
		id = mCReadStream.ReadUInt();
		skillUid = mCReadStream.ReadULong();
		uint _hurt_count = mCReadStream.ReadUInt();
		// Read replaces any existing list with a new one sized to the count, so entries never pile
		// up across reads. A count of 2 reads exactly two FightHurtInfo entries.
		mhurt = new List<FightHurtInfo>((int)_hurt_count);
		for (int i = 0; i < _hurt_count; ++i)
		{
			FightHurtInfo _hurt_val = new FightHurtInfo();
			_hurt_val.Read(mCReadStream);
			hurt.Add(_hurt_val);
		}
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		pos.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
		mCWriteStream.WriteULong(skillUid);
		// Write sends the count first and then each entry, in the form Read expects.
		uint _hurt_count = (uint)hurt.Count;
		mCWriteStream.WriteUInt(_hurt_count);
		for (int i = 0; i < _hurt_count; ++i)
		{
			hurt[i].Write(mCWriteStream);
		}
	}
}
