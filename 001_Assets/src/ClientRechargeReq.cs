/*
 * Recharge request with minor 25 carrying order details as six strings, then sdkType, account and
 * serverID. Read and Write interleave strings and uints in one fixed order, so reordering the
 * fields here must be matched by the other side.
 */
using UnityEngine;
using System;
public class ClientRechargeReq : LoginCommand
{
    public const uint MIN_CMD = 25;
    public string extInfo;
    public string cpOrderNumber;
    public string orderTime;
    /// <summary>
    /// The amount is carried as a string, not a number, so its formatting depends on whoever fills
    /// it.
    /// </summary>
    public string orderAmount;
    public string orderTitle;
    public string orderDesc;
    public uint sdkType;
    public string account;
    public uint serverID;
    /// <summary>
    /// All seven strings start empty, so a partly filled request is written with empty strings
    /// rather than nulls.
    /// </summary>
    public ClientRechargeReq() : base()
    {
        this.minorCmd = MIN_CMD;
        this.extInfo = System.String.Empty;
        this.cpOrderNumber = System.String.Empty;
        this.orderTime = System.String.Empty;
        this.orderAmount = System.String.Empty;
        this.orderTitle = System.String.Empty;
        this.orderDesc = System.String.Empty;
        this.account = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        extInfo = mCReadStream.ReadString();
        cpOrderNumber = mCReadStream.ReadString();
        orderTime = mCReadStream.ReadString();
        orderAmount = mCReadStream.ReadString();
        orderTitle = mCReadStream.ReadString();
        orderDesc = mCReadStream.ReadString();
        // sdkType sits between orderDesc and account, breaking the run of strings.
        sdkType = mCReadStream.ReadUInt();
        account = mCReadStream.ReadString();
        serverID = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(extInfo);
        mCWriteStream.WriteString(cpOrderNumber);
        mCWriteStream.WriteString(orderTime);
        mCWriteStream.WriteString(orderAmount);
        mCWriteStream.WriteString(orderTitle);
        mCWriteStream.WriteString(orderDesc);
        mCWriteStream.WriteUInt(sdkType);
        mCWriteStream.WriteString(account);
        mCWriteStream.WriteUInt(serverID);
    }
};
