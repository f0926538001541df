/*
 * Fight notification with minor 8 made of a data string and then a counted list of ClientFightInfo
 * records. The list sits behind a lazy property, and Read replaces the backing list before filling
 * it, so a reused instance holds only the latest records.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ClientMsgFightNotify : FightCommand
{
    public const uint MIN_CMD = 8;
    public string data;
    private List<ClientFightInfo> mdataInfo = null;
    public ClientMsgFightNotify() : base()
    {
        this.minorCmd = MIN_CMD;
        this.data = System.String.Empty;
    }

    /// <summary>
    /// The getter creates an empty list on first use; Write reads the count through it, so a null
    /// list goes out as 0.
    /// </summary>
    public List<ClientFightInfo> dataInfo
        {
            get
            {
                if (null == mdataInfo) this.mdataInfo = new List<ClientFightInfo>();
                return this.mdataInfo;
            }
            set
            {
              this.mdataInfo = value;
            }
        }
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        data = mCReadStream.ReadString();
        // For example, a count of 2 means two complete ClientFightInfo records follow.
        uint dataInfoLen = mCReadStream.ReadUInt();
        this.mdataInfo = new List<ClientFightInfo>();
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
        // Records are written in list order, each through its own Write, right after the count.
        uint dataInfoLen = (uint)dataInfo.Count;
        mCWriteStream.WriteUInt(dataInfoLen);
        for (int dataInfoIndex = 0; dataInfoIndex < dataInfoLen; dataInfoIndex++)
        {
            dataInfo[dataInfoIndex].Write(mCWriteStream);
        }
    }
};
