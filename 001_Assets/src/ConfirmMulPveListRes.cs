/*
 * Returns a player list under sub-command 35 as a uint count followed by that many
 * MulDungeonPlayerInfo entries, each encoding itself after the base header.
 */
using System.Collections.Generic;

public class ConfirmMulPveListRes : WorldMessageCommand {
    public const uint MIN_CMD = 35;

    private List<MulDungeonPlayerInfo> mplayerList;

    /// <summary>
    /// Creates the list lazily, so Write encodes a count of 0 for a list that was never filled or
    /// was set to null, instead of failing.
    /// </summary>
    public List<MulDungeonPlayerInfo> playerList {
        get {
            if (mplayerList == null) {
                mplayerList = new List<MulDungeonPlayerInfo> ();
            }
            return mplayerList;
        }
        set { mplayerList = value; }
    }

    public ConfirmMulPveListRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        uint len = mCReadStream.ReadUInt ();
        // A new list replaces any earlier contents before the entries are decoded.
        mplayerList = new List<MulDungeonPlayerInfo> ();
        for(int i = 0; i < len; i++) {
            MulDungeonPlayerInfo packObj = new MulDungeonPlayerInfo ();
            packObj.Read (mCReadStream);
            playerList.Add (packObj);
        }
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        uint len = (uint)playerList.Count;
        mCWriteStream.WriteUInt (len);
        for(int i = 0; i < len; i++) {
            playerList [i].Write (mCWriteStream);
        }
    }
}
