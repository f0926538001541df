/// <summary>
/// Nested BaseMsg record, with no minorCmd, that other messages embed. After the base fields it
/// carries id, activeType and value as uints, then a count-prefixed array of ConditionInfo entries,
/// each serialized by its own Read and Write. Read always produces an array, empty for a zero
/// count, while Write sends a zero count for a null array.
/// </summary>
public class ChangeLimitActiveInfo : BaseMsg { 
    public uint id; //活动id
    public uint activeType; //活动类型
    public uint value; //活动需要值
    public ConditionInfo[] Info; //活动完成情况


    public ChangeLimitActiveInfo() { 
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            id = mCReadStream.ReadUInt();
            activeType = mCReadStream.ReadUInt();
            value = mCReadStream.ReadUInt();
                            uint InfoLen = mCReadStream.ReadUInt();
                    // A list gathers the entries before ToArray; a count of 2 yields a two-element
                    // array in arrival order.
                    System.Collections.Generic.List<ConditionInfo> InfoList = new System.Collections.Generic.List<ConditionInfo>();
                    for(int i = 0; i < InfoLen; i++) {
                        ConditionInfo Info_i = new ConditionInfo();
                        Info_i.Read(mCReadStream);
                            InfoList.Add(Info_i);
                    } 
                    Info = InfoList.ToArray();
                    } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(id);
            mCWriteStream.WriteUInt(activeType);
            mCWriteStream.WriteUInt(value);
                            if(Info != null) {
                        uint InfoLen = (uint)Info.Length;
                        mCWriteStream.WriteUInt(InfoLen);
                        for(int i = 0; i < InfoLen; i++) {
                            Info[i].Write(mCWriteStream);   
                        } 
                    } else {
                        mCWriteStream.WriteUInt(0);                
                    }                 
            } 
} 
