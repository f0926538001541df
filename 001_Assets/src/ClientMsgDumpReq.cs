/*
 * Fight request with minor 9 carrying a data string followed by one ClientDumpInfo record, in that
 * order for both Read and Write.
 */
using UnityEngine;
using System;
public class ClientMsgDumpReq : FightCommand
{
    public const uint MIN_CMD = 9;
    public string data;
    public ClientDumpInfo dataInfo;
    public ClientMsgDumpReq() : base()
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
