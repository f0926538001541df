/*
 * Fight notification with minor 16 made of a data string and a counted list of ClientFightInfo
 * records. The records are held in a plain public list that the constructor creates.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ClientMsgWorldPVPFightNotify : FightCommand
{
    public const uint MIN_CMD = 16;
    public string data;
    public List<ClientFightInfo> dataInfo;
    public ClientMsgWorldPVPFightNotify() : base()
    {
        this.minorCmd = MIN_CMD;
        this.data = System.String.Empty;
        // Read does not reset this list; it adds the decoded records to whatever the list already
        // holds, which is nothing on a fresh instance.
        this.dataInfo = new List<ClientFightInfo>();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        data = mCReadStream.ReadString();
        // For example, a count of 3 reads three full records in a row.
        uint dataInfoLen = mCReadStream.ReadUInt();
        for (int dataInfoIndex = 0; dataInfoIndex < dataInfoLen; dataInfoIndex++)
        {
            ClientFightInfo dataInfo_elems = new ClientFightInfo();
            dataInfo_elems.Read(mCReadStream);
            dataInfo.Add(dataInfo_elems);
        }
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(data);
        // dataInfo must be non-null here, since Count is read without a check.
        uint dataInfoLen = (uint)dataInfo.Count;
        mCWriteStream.WriteUInt(dataInfoLen);
        for (int dataInfoIndex = 0; dataInfoIndex < dataInfoLen; dataInfoIndex++)
        {
            dataInfo[dataInfoIndex].Write(mCWriteStream);
        }
    }
};
