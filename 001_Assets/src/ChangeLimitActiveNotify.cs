/// <summary>
/// Notify with minorCmd 261 carrying a count-prefixed array of ChangeLimitActiveInfo records. Read
/// builds each record and lets it read its own fields and nested condition list, so one message can
/// hold several records, each with its own sublist. Write mirrors this and sends a zero count when
/// the array is null.
/// </summary>
public class ChangeLimitActiveNotify : PlayerInfoCommand { 
    public const uint MIN_CMD = 261; 

    public ChangeLimitActiveInfo[] ChangeInfo; //活动完成情况

    public ChangeLimitActiveNotify() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
                            uint ChangeInfoLen = mCReadStream.ReadUInt();
                    System.Collections.Generic.List<ChangeLimitActiveInfo> ChangeInfoList = new System.Collections.Generic.List<ChangeLimitActiveInfo>();
                    for(int i = 0; i < ChangeInfoLen; i++) {
                        ChangeLimitActiveInfo ChangeInfo_i = new ChangeLimitActiveInfo();
                        ChangeInfo_i.Read(mCReadStream);
                            ChangeInfoList.Add(ChangeInfo_i);
                    } 
                    // Read replaces ChangeInfo with a new array each time, empty when the count is
                    // 0, so it is not null after a completed Read.
                    ChangeInfo = ChangeInfoList.ToArray();
                    } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
                            if(ChangeInfo != null) {
                        uint ChangeInfoLen = (uint)ChangeInfo.Length;
                        mCWriteStream.WriteUInt(ChangeInfoLen);
                        for(int i = 0; i < ChangeInfoLen; i++) {
                            ChangeInfo[i].Write(mCWriteStream);   
                        } 
                    } else {
                        mCWriteStream.WriteUInt(0);                
                    }                 
            } 
} 
