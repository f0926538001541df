/*
 * Chat reply with major 7 and minor 2, laid out like the request but without the trailing isvoice
 * value.
 */
using UnityEngine;
using System;
public class ChatMessageRes : ChatMessageCommand
{
    public const uint MIN_CMD = 2;
    public string str;
    public string channeltype;
    public ChatPlayerInfo playerInfo;
    public uint nowTime;
    /// <summary>
    /// playerInfo exists from construction, because Read and Write call into it without a null
    /// check.
    /// </summary>
    public ChatMessageRes() : base()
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
        // The nested record is consumed between channeltype and nowTime, so nowTime is read only
        // after every playerInfo field.
        playerInfo.Read(mCReadStream);
        nowTime = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(str);
        mCWriteStream.WriteString(channeltype);
        playerInfo.Write(mCWriteStream);
        mCWriteStream.WriteUInt(nowTime);
    }
};
