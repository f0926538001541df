/*
 * Nested record of a dump event, holding IDs, target and source positions and directions as
 * doubles, two counted uint lists and three trailing uints. Read and Write go through the fields
 * in one fixed order, and each list goes out as a count followed by its items. Both lists sit
 * behind lazy properties, so neither Read nor Write meets them as null.
 */
using UnityEngine;
using System.Collections.Generic;
public class ClientDumpInfo : BaseMsg
{
    public ulong dumpUid;
    public uint targetId;
    public uint msgid;
    public uint areaID;
    public uint targetplayerID;
    public double targetx;
    public double targety;
    public double targetz;
    public double targetdirection;
    public uint sourceplayerID;
    public double sourcex;
    public double sourcey;
    public double sourcez;
    public double sourcedirection;
    public double adjustx;
    /// <summary>
    /// Backing fields stay null until a property getter or Read creates a list; other code reaches
    /// them through CirList and PrivityList.
    /// </summary>
    private List<uint> mCirList = null;
    private List<uint> mPrivityList = null;
    public uint isClick;
    public uint privityNum;
    public uint haveprivity;
    /// <summary>
    /// Nothing to set up: the scalars default to zero and the lists are created on demand.
    /// </summary>
    public ClientDumpInfo(): base()
    {
    }

    /// <summary>
    /// The getter allocates an empty list on first access; setting null is allowed, and the next
    /// get replaces it with a new empty list.
    /// </summary>
    public List<uint> CirList
        {
            get
            {
                if (null == mCirList) this.mCirList = new List<uint>();
                return this.mCirList;
            }
            set
            {
              this.mCirList = value;
            }
        }
    public List<uint> PrivityList
        {
            get
            {
                if (null == mPrivityList) this.mPrivityList = new List<uint>();
                return this.mPrivityList;
            }
            set
            {
              this.mPrivityList = value;
            }
        }
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        dumpUid = mCReadStream.ReadULong();
        targetId = mCReadStream.ReadUInt();
        msgid = mCReadStream.ReadUInt();
        areaID = mCReadStream.ReadUInt();
        targetplayerID = mCReadStream.ReadUInt();
        // Four target doubles come first, then the source player ID and its own four doubles, then
        // adjustx; swapping any two changes which value lands where.
        targetx = mCReadStream.ReadDouble();
        targety = mCReadStream.ReadDouble();
        targetz = mCReadStream.ReadDouble();
        targetdirection = mCReadStream.ReadDouble();
        sourceplayerID = mCReadStream.ReadUInt();
        sourcex = mCReadStream.ReadDouble();
        sourcey = mCReadStream.ReadDouble();
        sourcez = mCReadStream.ReadDouble();
        sourcedirection = mCReadStream.ReadDouble();
        adjustx = mCReadStream.ReadDouble();
        uint mCirListLen = mCReadStream.ReadUInt();
        // Read installs a fresh list before filling it, so calling Read twice does not mix old and
        // new entries.
        this.mCirList = new List<uint>();
        // For example, a count of 3 reads three uints into CirList, and the next uint read is the
        // PrivityList count.
        for (int mCirListIndex = 0; mCirListIndex < mCirListLen; mCirListIndex++)
        {
            CirList.Add(mCReadStream.ReadUInt());
        }
        uint mPrivityListLen = mCReadStream.ReadUInt();
        this.mPrivityList = new List<uint>();
        for (int mPrivityListIndex = 0; mPrivityListIndex < mPrivityListLen; mPrivityListIndex++)
        {
            PrivityList.Add(mCReadStream.ReadUInt());
        }
        // The three trailing uints are read only after both lists, so a wrong list count shifts
        // them.
        isClick = mCReadStream.ReadUInt();
        privityNum = mCReadStream.ReadUInt();
        haveprivity = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteULong(dumpUid);
        mCWriteStream.WriteUInt(targetId);
        mCWriteStream.WriteUInt(msgid);
        mCWriteStream.WriteUInt(areaID);
        mCWriteStream.WriteUInt(targetplayerID);
        mCWriteStream.WriteDouble(targetx);
        mCWriteStream.WriteDouble(targety);
        mCWriteStream.WriteDouble(targetz);
        mCWriteStream.WriteDouble(targetdirection);
        mCWriteStream.WriteUInt(sourceplayerID);
        mCWriteStream.WriteDouble(sourcex);
        mCWriteStream.WriteDouble(sourcey);
        mCWriteStream.WriteDouble(sourcez);
        mCWriteStream.WriteDouble(sourcedirection);
        mCWriteStream.WriteDouble(adjustx);
        // The count comes from the property, so a null list is sent as 0 and is an empty list
        // afterwards.
        uint mCirListLen = (uint)CirList.Count;
        mCWriteStream.WriteUInt(mCirListLen);
        for (int mCirListIndex = 0; mCirListIndex < mCirListLen; mCirListIndex++)
        {
            mCWriteStream.WriteUInt(CirList[mCirListIndex]);
        }
        uint mPrivityListLen = (uint)PrivityList.Count;
        mCWriteStream.WriteUInt(mPrivityListLen);
        for (int mPrivityListIndex = 0; mPrivityListIndex < mPrivityListLen; mPrivityListIndex++)
        {
            mCWriteStream.WriteUInt(PrivityList[mPrivityListIndex]);
        }
        mCWriteStream.WriteUInt(isClick);
        mCWriteStream.WriteUInt(privityNum);
        mCWriteStream.WriteUInt(haveprivity);
    }
};
