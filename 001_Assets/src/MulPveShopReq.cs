/*
 * 获取协作商店商品
 */
public class MulPveShopReq : PlayerInfoCommand
{
	/// <summary>
	/// Minor command id that tags this request; the MulPveShopRes class below uses 110.
	/// </summary>
	public const uint MIN_CMD = 109;

    public MulPveShopReq()
        : base()
    {
        this.minorCmd = MulPveShopReq.MIN_CMD;
    }

    /// <summary>
    /// No fields of its own are read or written, so the request body is only what the base command
    /// serializes.
    /// </summary>
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
    }
}
