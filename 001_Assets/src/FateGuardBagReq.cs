/// <summary>
/// Request with no fields of its own: Read and Write only call the base class, and the constructor
/// sets minorCmd to MIN_CMD.
/// </summary>
public class FateGuardBagReq : PlayerInfoCommand {

	public const uint MIN_CMD = 141;

	public FateGuardBagReq(){
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
    }
}
