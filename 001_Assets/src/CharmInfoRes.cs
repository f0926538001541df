/*
 * Reply with minor code 224 made of five unsigned counters followed by a counted list of
 * CommunicationDetail records. Read and Write walk the fields in the same order, so the two
 * methods must change together. The list is sent as a count and then each record's own encoding.
 */
using UnityEngine;
using System.Collections.Generic;
public class CharmInfoRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 224;
    public uint avatarID;
    public uint charmNumber;
    public uint dayCharmNumber;
    public uint dayRewardStage;
    public uint rewardStage;
    /// <summary>
    /// Never null after Read; a count of zero yields an empty array.
    /// </summary>
    public CommunicationDetail[] recentCommunication;
    public CharmInfoRes() : base()
    {
        this.minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        avatarID = mCReadStream.ReadUInt();
        charmNumber = mCReadStream.ReadUInt();
        dayCharmNumber = mCReadStream.ReadUInt();
        dayRewardStage = mCReadStream.ReadUInt();
        rewardStage = mCReadStream.ReadUInt();
        // Count prefix: for example, 3 means three CommunicationDetail records follow, each
        // consumed by its own Read.
        uint recentCommunicationLen = mCReadStream.ReadUInt();
        List<CommunicationDetail> recentCommunicationList = new List<CommunicationDetail>();
        for (int recentCommunicationIndex = 0; recentCommunicationIndex < recentCommunicationLen; recentCommunicationIndex++)
        {
            CommunicationDetail recentCommunicationObject = new CommunicationDetail();
            recentCommunicationObject.Read(mCReadStream);
            recentCommunicationList.Add(recentCommunicationObject);
        }
        // Records are gathered in a List and copied to an array once the count is used up.
        recentCommunication = recentCommunicationList.ToArray();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(avatarID);
        mCWriteStream.WriteUInt(charmNumber);
        mCWriteStream.WriteUInt(dayCharmNumber);
        mCWriteStream.WriteUInt(dayRewardStage);
        mCWriteStream.WriteUInt(rewardStage);
        // A null array is sent as count 0, which Read turns back into an empty array, so null and
        // empty arrive the same way.
        if (recentCommunication != null)
        {
            uint recentCommunicationLen = (uint)recentCommunication.Length;
            mCWriteStream.WriteUInt(recentCommunicationLen);
            for (int recentCommunicationIndex = 0; recentCommunicationIndex < recentCommunicationLen; recentCommunicationIndex++)
            {
                recentCommunication[recentCommunicationIndex].Write(mCWriteStream);
            }

        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }
};
