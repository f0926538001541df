/*
 * Notification with major 20 and minor 1 whose only body is one errorInfo string.
 */
using UnityEngine;
using System;
public class ClientErrorMsgNotify : ClientExInfoMessageCommand
{
    public const uint MIN_CMD = 1;
    public string errorInfo;
    public ClientErrorMsgNotify() : base()
    {
        this.minorCmd = MIN_CMD;
        // Empty rather than null until Read sets it.
        this.errorInfo = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        errorInfo = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString(errorInfo);
    }
};
