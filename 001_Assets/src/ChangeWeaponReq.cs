/// <summary>
/// Request with minorCmd 199 carrying one uint, weaponType, after the base fields; the field
/// comment lists the values 1 and 2.
/// </summary>
public class ChangeWeaponReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 199; 

    public uint weaponType; //1--曲笛 2--短剑(暂时没用到)

    public ChangeWeaponReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            weaponType = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(weaponType);
            } 
} 
