using System.Collections.Generic;

/// <summary>
/// Message with minor code 30 whose code, base class and wire layout match ReadyGuildPVPRoomNotify:
/// a count followed by that many unsigned ints.
/// </summary>
public class ReadyGuildRoomNotify : GuildMessageCommand {
    public const uint MIN_CMD = 30;

	public List<uint> ready;
	
	public ReadyGuildRoomNotify() {
		minorCmd = ReadyGuildRoomNotify.MIN_CMD;
        ready = new List<uint>();
	}
	
	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		uint __readyLength = mCReadStream.ReadUInt();
		// Values are appended to the list made in the constructor without clearing it, so a second
		// Read on one instance adds to the first batch.
		for(int i  = 0; i < (int)__readyLength; ++i)
		{
			
			uint mReadyElem;
			mReadyElem=mCReadStream.ReadUInt();
			ready.Add(mReadyElem);
		}
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		uint __readyLength =(uint)ready.Count;
		mCWriteStream.WriteUInt(__readyLength);
		for(int i  = 0; i < (int)__readyLength; ++i)
		{
			mCWriteStream.WriteUInt(ready[i]);
		}
	}
}
