/*
 * Message with minor code 47 carrying a counted list of unsigned ready values followed by
 * playerMaxCount. The count prefix tells Read where the list ends and the trailing field begins.
 */
using System.Collections.Generic;

public class ReadyJobTitleDungeonNotify : PVEDungeosCommand {
	public const uint MIN_CMD = 47;

	private List<uint> mready;
	/// <summary>
	/// Created on first access, so Write can send a count of zero when no list was set.
	/// </summary>
	public List<uint> ready {
		get {
			if(mready==null){
				mready=new List<uint>();
			}
			return mready;
		}
		set
		{
			this.mready = value;
		}
	}
	public uint playerMaxCount;

	public ReadyJobTitleDungeonNotify() {
		minorCmd = ReadyJobTitleDungeonNotify.MIN_CMD;
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		uint __readyLength = mCReadStream.ReadUInt();
		mready=new List<uint>((int)__readyLength);
		for(int i  = 0; i < (int)__readyLength; ++i)
		{
			
			uint mReadyElem;
			mReadyElem=mCReadStream.ReadUInt();
			ready.Add(mReadyElem);
		}
		this.playerMaxCount = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		uint __readyLength = (uint)ready.Count;
		mCWriteStream.WriteUInt(__readyLength);
		for(int i  = 0; i < (int)__readyLength; ++i)
		{
			mCWriteStream.WriteUInt(ready[i]);
		}
		mCWriteStream.WriteUInt (this.playerMaxCount);
	}
}
