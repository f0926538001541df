#region Model


/// <summary>
///获取网关地址请求
/// </summary>
public class GetGatewayAddrReq: WorldMessageCommand
{
    /// <summary>
    /// Minor 1 under WorldMessageCommand; the request has no payload, so Read and Write only handle
    /// the base header.
    /// </summary>
    public const uint MIN_CMD = 1;
	public GetGatewayAddrReq()
	{
		minorCmd = MIN_CMD;
	}



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
    }
}
#endregion
