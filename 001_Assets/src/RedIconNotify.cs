/*
 * Message with minor code 98 carrying a list of RedIconInfo records, framed as a count and then
 * each record's own serialized fields.
 */
using System.Collections.Generic;

public class RedIconNotify : PlayerInfoCommand {
	public const uint MIN_CMD = 98;

	private List<RedIconInfo> mredIcons;
	/// <summary>
	/// Created on first read of the property, so Write emits a count of zero when the list was
	/// never set or was set to null.
	/// </summary>
	public List<RedIconInfo> redIcons {
		get {
			if(mredIcons==null){
				mredIcons=new List<RedIconInfo>();
			}
			return mredIcons;
		}
		set
		{
			this.mredIcons = value;
		}
	}
	public RedIconNotify() {
		minorCmd = RedIconNotify.MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		uint __redIconsLength = mCReadStream.ReadUInt();
		mredIcons=new List<RedIconInfo>((int)__redIconsLength);
		for(int i  = 0; i < (int)__redIconsLength; ++i)
		{
			
			RedIconInfo mredIcon=new RedIconInfo();
			mredIcon.Read(mCReadStream);
			redIcons.Add(mredIcon);
		}
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		uint __redIconsLength = (uint)redIcons.Count;
		mCWriteStream.WriteUInt(__redIconsLength);
		for(int i  = 0; i < (int)__redIconsLength; ++i)
		{
			redIcons[i].Write(mCWriteStream);
		}
	}
}
