/*
 * Recharge reply with minor 26 carrying orderNumber, accessKey, a ret uint and sign, read and
 * written in that order.
 */
using UnityEngine;
using System;
public class ClientRechargeRes : LoginCommand
{
    public const uint MIN_CMD = 26;
    public string orderNumber;
    public string accessKey;
    public uint ret;
    public string sign;
    /// <summary>
    /// The three strings start empty until Read fills them.
    /// </summary>
    public ClientRechargeRes() : base()
    {
        this.minorCmd = MIN_CMD;
        this.orderNumber = System.String.Empty;
        this.accessKey = System.String.Empty;
        this.sign = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        orderNumber = mCReadStream.ReadString();
        accessKey = mCReadStream.ReadString();
        // ret is the only numeric field and sits between the second and third strings.
        ret = mCReadStream.ReadUInt();
        sign = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(orderNumber);
        mCWriteStream.WriteString(accessKey);
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteString(sign);
    }
};
