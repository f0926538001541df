/*
 * Message with minor code 30 carrying a list of unsigned ints, framed as the count and then each
 * value in list order.
 */
using System.Collections.Generic;

public class ReadyGuildPVPRoomNotify : GuildMessageCommand {
	public const uint MIN_CMD = 30;

	private List<uint> mready;
	/// <summary>
	/// Created lazily, so Write can take Count and send zero when nothing was set or the setter was
	/// given null.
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
	public ReadyGuildPVPRoomNotify() {
		minorCmd = ReadyGuildPVPRoomNotify.MIN_CMD;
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
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		uint __readyLength = (uint)ready.Count;
		mCWriteStream.WriteUInt(__readyLength);
		for(int i  = 0; i < (int)__readyLength; ++i)
		{
			mCWriteStream.WriteUInt(ready[i]);
		}
	}
}
