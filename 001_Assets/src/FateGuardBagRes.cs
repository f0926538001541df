/*
 * Holds two lists of FateGuardInfo, the container contents and the player's equipped set, and
 * moves them over the stream as two count-prefixed runs in that order. Both properties create an
 * empty list on first get, so callers and Write never see null. Read sets the backing fields
 * directly, sized from the incoming counts, then fills them through the properties.
 */
using System.Collections.Generic;

//天命之匣容器
public class FateGuardBagRes : PlayerInfoCommand {

	public const uint MIN_CMD = 142;

	private List<FateGuardInfo> mfateGuards;

    /// <summary>
    /// 容器中的天命之匣
    /// </summary>
    public List<FateGuardInfo> fateGuards
    {
        set
        {
            mfateGuards = value;
        }
        get
        {
            if (mfateGuards == null)
            {
                mfateGuards = new List<FateGuardInfo>();
            }
            return mfateGuards;
        }
    }

    private List<FateGuardInfo> mplayerFateGuards;

    /// <summary>
    /// 玩家身上装备的天命之匣
    /// </summary>
    /// <value>The player fate guards.</value>
    public List<FateGuardInfo> playerFateGuards
    {
        set
        {
            mplayerFateGuards = value;
        }
        get
        {
            if (mplayerFateGuards == null)
            {
                mplayerFateGuards = new List<FateGuardInfo>();
            }
            return mplayerFateGuards;
        }
    }

    public FateGuardBagRes(){
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
        uint fateGuardsLength = mCReadStream.ReadUInt();
        // Allocating with the wire count sets the capacity up front; in the default unchecked
        // context a count above int.MaxValue turns negative in the cast, and the List constructor
        // throws.
        this.mfateGuards = new List<FateGuardInfo>((int)fateGuardsLength);
        for (int i = 0; i < fateGuardsLength; ++i){
            FateGuardInfo tempInfo = new FateGuardInfo();
            tempInfo.Read(mCReadStream);
            this.fateGuards.Add(tempInfo);
        }
        // The second count starts right after the last container entry, so any change to how
        // FateGuardInfo reads shifts where this run begins.
        uint playerFateGuardsLength = mCReadStream.ReadUInt();
        this.mplayerFateGuards = new List<FateGuardInfo>((int)playerFateGuardsLength);
        for (int i = 0; i < playerFateGuardsLength; ++i){
            FateGuardInfo tempInfo = new FateGuardInfo();
            tempInfo.Read(mCReadStream);
            this.playerFateGuards.Add(tempInfo);
        }
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
        // Reading through the property means a list set to null is written as count 0.
        uint fateGuardsLength = (uint)this.fateGuards.Count;
        mCWriteStream.WriteUInt(fateGuardsLength);
        for (int i = 0; i < fateGuardsLength; ++i){
            this.fateGuards[i].Write(mCWriteStream);
        }
        uint playerFateGuardsLength = (uint)this.playerFateGuards.Count;
        mCWriteStream.WriteUInt(playerFateGuardsLength);
        for (int i = 0; i < playerFateGuardsLength; ++i){
            this.playerFateGuards[i].Write(mCWriteStream);
        }
    }
}
