/*
 * Nested fight record with two FightBaseAttrInfo blocks around a counted list of buff values, then
 * damage figures as doubles, bytes and one uint. Read and Write visit the fields in one fixed
 * order, so the attribute blocks and the buff count must stay where they are.
 */
using UnityEngine;
using System.Collections.Generic;
public class CheckClientFightData : BaseMsg
{
    public FightBaseAttrInfo attr;
    public uint[] buff;
    public FightBaseAttrInfo targetAttr;
    public double hurt;
    public byte isCritical;
    public byte isBehind;
    public uint fixHurt;
    public double s;
    public byte isbuffTrigger;
    /// <summary>
    /// Both attribute blocks exist from construction, since Read and Write call into them without
    /// null checks.
    /// </summary>
    public CheckClientFightData() : base()
    {
        this.attr = new FightBaseAttrInfo();
        this.targetAttr = new FightBaseAttrInfo();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        attr.Read(mCReadStream);
        // Count prefix: for example, 2 followed by two uints gives buff a length of 2.
        uint buffLen = mCReadStream.ReadUInt();
        List<uint> buffList = new List<uint>();
        for (int buffIndex = 0; buffIndex < buffLen; buffIndex++)
        {
            buffList.Add(mCReadStream.ReadUInt());
        }
        // Always an array after Read, empty when the count is 0.
        buff = buffList.ToArray();
        targetAttr.Read(mCReadStream);
        hurt = mCReadStream.ReadDouble();
        isCritical = mCReadStream.ReadByte();
        isBehind = mCReadStream.ReadByte();
        fixHurt = mCReadStream.ReadUInt();
        s = mCReadStream.ReadDouble();
        isbuffTrigger = mCReadStream.ReadByte();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        attr.Write(mCWriteStream);
        // A null buff array goes out as count 0 and reads back as an empty array.
        if (buff != null)
        {
            uint buffLen = (uint)buff.Length;
            mCWriteStream.WriteUInt(buffLen);
            for (int buffIndex = 0; buffIndex < buffLen; buffIndex++)
            {
                mCWriteStream.WriteUInt(buff[buffIndex]);
            }

        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
        // targetAttr follows the buff list, so its data begins only after the last buff uint.
        targetAttr.Write(mCWriteStream);
        mCWriteStream.WriteDouble(hurt);
        mCWriteStream.WriteByte(isCritical);
        mCWriteStream.WriteByte(isBehind);
        mCWriteStream.WriteUInt(fixHurt);
        mCWriteStream.WriteDouble(s);
        mCWriteStream.WriteByte(isbuffTrigger);
    }
};
