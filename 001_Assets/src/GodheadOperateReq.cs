/*
 * Request with minor code 195 whose body is a uint status, a counted list of ulong values and a
 * final ulong godheadUID, in that order.
 */
using System.Collections.Generic;

public class GodheadOperateReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 195;
    public GodheadOperateReq()
    {
        minorCmd = GodheadOperateReq.MIN_CMD;
    }
    public uint status;
    private List<ulong> minfo;
    /// <summary>
    /// The getter creates an empty list when none is set, so Write then sends a count of 0.
    /// </summary>
    public List<ulong> info
    {
        set
        {
            minfo = value;
        }
        get
        {
            if (minfo == null)
            {
                minfo = new List<ulong>();
            }
            return minfo;
        }
    }
    public ulong godheadUID;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        status = mCReadStream.ReadUInt();
        uint cSize = mCReadStream.ReadUInt();
        // A new list is made on every Read. godheadUID is read only after all counted entries, so
        // a wrong count shifts where it is taken from.
        this.minfo = new List<ulong>();
        for (int i = 0; i < cSize; ++i)
        {

            info.Add(mCReadStream.ReadULong());
        }
        godheadUID = mCReadStream.ReadULong();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(status);
        // For example, the list {7, 9} is written as 2, 7, 9, followed by godheadUID.
        uint cSize = (uint)info.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {

            mCWriteStream.WriteULong(info[i]);
        }
        mCWriteStream.WriteULong(godheadUID);
    }
}
