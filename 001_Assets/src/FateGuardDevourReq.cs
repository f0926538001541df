/*
 * Request listing the uids of fate guards to consume plus a target slot number. The uid list is
 * written as a count followed by one ulong each, then desFateGuardSolt. The property returns an
 * empty list instead of null, so callers can Add to it directly, and Write sends count 0 when
 * nothing was set.
 */
using System.Collections.Generic;

//吞噬天命之匣
public class FateGuardDevourReq : PlayerInfoCommand {

	public const uint MIN_CMD = 152;

	private List<ulong> mdevourFateGuardUids;

    /// <summary>
    /// 被吞噬的天命之匣的uid数组
    /// </summary>
    /// <value>The devour fate guard uids.</value>
    public List<ulong> devourFateGuardUids
    {
        set
        {
            mdevourFateGuardUids = value;
        }
        get
        {
            if (mdevourFateGuardUids == null)
            {
                mdevourFateGuardUids = new List<ulong>();
            }
            return mdevourFateGuardUids;
        }
    }
    public uint desFateGuardSolt; //目标天命之匣的位置

	public FateGuardDevourReq(){
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
        uint devourFateGuardUidsLength = mCReadStream.ReadUInt();
        // Read discards any previous list and builds a new one, sized from the count, before
        // appending.
        this.mdevourFateGuardUids = new List<ulong>((int)devourFateGuardUidsLength);
        for (int i = 0; i < devourFateGuardUidsLength; ++i){
            this.devourFateGuardUids.Add(mCReadStream.ReadULong());
        }
        desFateGuardSolt = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
        uint devourFateGuardUidsLength = (uint)this.devourFateGuardUids.Count;
        mCWriteStream.WriteUInt(devourFateGuardUidsLength);
        for (int i = 0; i < devourFateGuardUidsLength; ++i){
            mCWriteStream.WriteULong(this.devourFateGuardUids[i]);
        }
        mCWriteStream.WriteUInt(desFateGuardSolt);
    }
}
