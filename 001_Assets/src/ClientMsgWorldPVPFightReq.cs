/*
 * Fight request with minor 15 made of a ulong fightUID, a data string, then a counted list of
 * ClientFightInfo records. Read and Write use the same order, and the list is a plain public field
 * created by the constructor.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ClientMsgWorldPVPFightReq : FightCommand
{
    public const uint MIN_CMD = 15;
    public ulong fightUID;
    public string data;
    public List<ClientFightInfo> dataInfo;
    public ClientMsgWorldPVPFightReq() : base()
    {
        this.minorCmd = MIN_CMD;
        this.data = System.String.Empty;
        this.dataInfo = new List<ClientFightInfo>();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        // fightUID comes first in the body, ahead of the string, so it is read right after
        // base.Read.
        fightUID = mCReadStream.ReadULong();
        data = mCReadStream.ReadString();
        uint dataInfoLen = mCReadStream.ReadUInt();
        // Records are appended to the list that already exists; Read does not clear it first.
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
        mCWriteStream.WriteULong(fightUID);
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
