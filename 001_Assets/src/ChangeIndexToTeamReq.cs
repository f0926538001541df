/// <summary>
/// Request with minorCmd 26 holding a byte team index and a list of uint positions. The property
/// creates the list lazily, so Write always has a list to count and sends 0 when nothing was added.
/// On the wire the message is the byte, a uint count, then that many uints.
/// </summary>
public class ChangeIndexToTeamReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 26; 

    public byte teamIndex; //队伍编号
    private System.Collections.Generic.List<uint> mchangePos;

    public ChangeIndexToTeamReq() { 
        minorCmd = MIN_CMD;
    }
    public System.Collections.Generic.List<uint> changePos {
        get {
            if(mchangePos == null) {
                mchangePos = new System.Collections.Generic.List<uint>();
            }
            return mchangePos;
        }
        set {
            mchangePos = value;
        } 
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            teamIndex = mCReadStream.ReadByte();
                            uint changePosLen = mCReadStream.ReadUInt();
                    // Read swaps in a new list before filling it, so a list a caller got from
                    // changePos earlier keeps its old contents.
                    mchangePos = new System.Collections.Generic.List<uint>();
                    for(int i = 0; i < changePosLen; i++) {
                        changePos.Add(mCReadStream.ReadUInt());
                    } 
                    } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteByte(teamIndex);
                        uint changePosLen = (uint)changePos.Count;
            mCWriteStream.WriteUInt(changePosLen);
            for(int i = 0; i < changePosLen; i++) {
                mCWriteStream.WriteUInt(changePos[i]);   
            } 
            } 
} 
