/*
 * Nested record of one chat player's identity and ranking values, with eight fields read and
 * written in one fixed order. The chat messages embed it by calling its Read and Write in the
 * middle of their own.
 */
using UnityEngine;
using System;
public class ChatPlayerInfo : BaseMsg
{
    public uint playerId;
    public string playerName;
    public uint photoId;
    public uint jobID;
    public uint vipLevel;
    public uint serverId;
    public uint level;
    public string account;
    /// <summary>
    /// Only the two strings need defaults; the uint fields start at zero.
    /// </summary>
    public ChatPlayerInfo() : base()
    {
        this.playerName = System.String.Empty;
        this.account = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        playerId = mCReadStream.ReadUInt();
        // Strings and uints interleave here, so inserting a field shifts everything after it, and
        // both Read and Write must be changed together.
        playerName = mCReadStream.ReadString();
        photoId = mCReadStream.ReadUInt();
        jobID = mCReadStream.ReadUInt();
        vipLevel = mCReadStream.ReadUInt();
        serverId = mCReadStream.ReadUInt();
        level = mCReadStream.ReadUInt();
        // account is the last field, so a nested reader stops right after it and the enclosing
        // message continues from there.
        account = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(playerId);
        mCWriteStream.WriteString(playerName);
        mCWriteStream.WriteUInt(photoId);
        mCWriteStream.WriteUInt(jobID);
        mCWriteStream.WriteUInt(vipLevel);
        mCWriteStream.WriteUInt(serverId);
        mCWriteStream.WriteUInt(level);
        mCWriteStream.WriteString(account);
    }
};
