/*
 * Nested record of one fight action. It holds command and type codes, the actor uid and skillId,
 * the actor position and a four-part direction, and a target uid with its position and three-part
 * direction. After these come value, five uint fields, the data string, a ulong time and fps. Read
 * and Write handle all 27 fields in the same order, and the list-based fight messages read these
 * records one after another.
 */
using UnityEngine;
using System;
public class ClientFightInfo : BaseMsg
{
    public uint cmd;
    public uint type;
    public ulong uid;
    public uint skillId;
    public double x;
    public double y;
    public double z;
    public double dirx;
    public double diry;
    public double dirz;
    /// <summary>
    /// The actor direction has a w part, but the target direction stops at z, so the target block
    /// is one double shorter.
    /// </summary>
    public double dirw;
    public ulong target_uid;
    public double target_x;
    public double target_y;
    public double target_z;
    public double target_dirx;
    public double target_diry;
    public double target_dirz;
    public double value;
    public uint crit;
    public uint cure;
    public uint behind;
    public uint showNum;
    public uint phyle;
    public string data;
    public ulong time;
    public uint fps;
    /// <summary>
    /// Only data needs a default; the numeric fields start at zero.
    /// </summary>
    public ClientFightInfo() : base()
    {
        this.data = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        cmd = mCReadStream.ReadUInt();
        type = mCReadStream.ReadUInt();
        uid = mCReadStream.ReadULong();
        skillId = mCReadStream.ReadUInt();
        x = mCReadStream.ReadDouble();
        y = mCReadStream.ReadDouble();
        z = mCReadStream.ReadDouble();
        dirx = mCReadStream.ReadDouble();
        diry = mCReadStream.ReadDouble();
        dirz = mCReadStream.ReadDouble();
        dirw = mCReadStream.ReadDouble();
        target_uid = mCReadStream.ReadULong();
        target_x = mCReadStream.ReadDouble();
        target_y = mCReadStream.ReadDouble();
        target_z = mCReadStream.ReadDouble();
        target_dirx = mCReadStream.ReadDouble();
        target_diry = mCReadStream.ReadDouble();
        target_dirz = mCReadStream.ReadDouble();
        // value is the only double after the target block; the five uints that follow are read in
        // the order crit, cure, behind, showNum, phyle.
        value = mCReadStream.ReadDouble();
        crit = mCReadStream.ReadUInt();
        cure = mCReadStream.ReadUInt();
        behind = mCReadStream.ReadUInt();
        showNum = mCReadStream.ReadUInt();
        phyle = mCReadStream.ReadUInt();
        data = mCReadStream.ReadString();
        // time is read as a ulong, unlike the uint fps that closes the record, so changing either
        // type shifts the next record in a list.
        time = mCReadStream.ReadULong();
        fps = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(cmd);
        mCWriteStream.WriteUInt(type);
        mCWriteStream.WriteULong(uid);
        mCWriteStream.WriteUInt(skillId);
        mCWriteStream.WriteDouble(x);
        mCWriteStream.WriteDouble(y);
        mCWriteStream.WriteDouble(z);
        mCWriteStream.WriteDouble(dirx);
        mCWriteStream.WriteDouble(diry);
        mCWriteStream.WriteDouble(dirz);
        mCWriteStream.WriteDouble(dirw);
        mCWriteStream.WriteULong(target_uid);
        mCWriteStream.WriteDouble(target_x);
        mCWriteStream.WriteDouble(target_y);
        mCWriteStream.WriteDouble(target_z);
        mCWriteStream.WriteDouble(target_dirx);
        mCWriteStream.WriteDouble(target_diry);
        mCWriteStream.WriteDouble(target_dirz);
        mCWriteStream.WriteDouble(value);
        mCWriteStream.WriteUInt(crit);
        mCWriteStream.WriteUInt(cure);
        mCWriteStream.WriteUInt(behind);
        mCWriteStream.WriteUInt(showNum);
        mCWriteStream.WriteUInt(phyle);
        mCWriteStream.WriteString(data);
        mCWriteStream.WriteULong(time);
        mCWriteStream.WriteUInt(fps);
    }
};
