/*
 * Request with major 7 and minor 7 carrying a chatter name then a player ID, in that order for
 * both Read and Write.
 */
using UnityEngine;
using System;
public class ChaterInfoReq : ChatMessageCommand
{
    public const uint MIN_CMD = 7;
    public string chaterName;
    public uint playerID;
    public ChaterInfoReq() : base()
    {
        this.minorCmd = MIN_CMD;
        // Starts empty rather than null, so a fresh request can be written at once.
        this.chaterName = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        chaterName = mCReadStream.ReadString();
        playerID = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(chaterName);
        mCWriteStream.WriteUInt(playerID);
    }
};
