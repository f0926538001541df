/*
 * Chat message request with major 7 and minor 1, carrying two strings, a nested ChatPlayerInfo,
 * nowTime and isvoice in one fixed order shared by Read and Write.
 */
using UnityEngine;
using System;
public class ChatMessageReq : ChatMessageCommand
{
    public const uint MIN_CMD = 1;
    public string str;
    public string channeltype;
    public ChatPlayerInfo playerInfo;
    public uint nowTime;
    public uint isvoice;
    /// <summary>
    /// Strings start empty and playerInfo is allocated here, so Read can fill playerInfo in place.
    /// </summary>
    public ChatMessageReq() : base()
    {
        this.minorCmd = MIN_CMD;
        this.str = System.String.Empty;
        this.channeltype = System.String.Empty;
        this.playerInfo = new ChatPlayerInfo();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        str = mCReadStream.ReadString();
        channeltype = mCReadStream.ReadString();
        // playerInfo reads its own fields mid-stream, so its layout must stay in step with
        // ChatPlayerInfo.Write.
        playerInfo.Read(mCReadStream);
        nowTime = mCReadStream.ReadUInt();
        isvoice = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(str);
        mCWriteStream.WriteString(channeltype);
        playerInfo.Write(mCWriteStream);
        mCWriteStream.WriteUInt(nowTime);
        mCWriteStream.WriteUInt(isvoice);
    }
};
