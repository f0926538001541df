/*
 * Fight notification wrapping one SkillHurtListInfo. The constructor allocates it so Read can fill
 * it in place and Write can serialize it.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SkillHurtNotify : FightCommand
{
	public const uint MIN_CMD = 6;
	public SkillHurtListInfo hurtlist;
	public SkillHurtNotify()
	{
		minorCmd = MIN_CMD;
		hurtlist = new SkillHurtListInfo();
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		hurtlist.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		hurtlist.Write(mCWriteStream);
	}
}
