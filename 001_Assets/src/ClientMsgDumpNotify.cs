/*
 * Fight notification with minor 10 carrying a data string followed by one ClientDumpInfo record,
 * in that order for both Read and Write.
 */
using UnityEngine;
using System;
public class ClientMsgDumpNotify : FightCommand
{
    public const uint MIN_CMD = 10;
    public string data;
    public ClientDumpInfo dataInfo;
    public ClientMsgDumpNotify() : base()
    {
        this.minorCmd = MIN_CMD;
        this.data = System.String.Empty;
        // Allocated here so Read fills it in place and Write never meets null.
        this.dataInfo = new ClientDumpInfo();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        data = mCReadStream.ReadString();
        dataInfo.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(data);
        dataInfo.Write(mCWriteStream);
    }
};
