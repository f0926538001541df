/// <summary>
/// Nested BaseMsg record without a minorCmd that pairs a chapter id with a rewards count, two uints
/// serialized in that order by both Read and Write.
/// </summary>
public class ChapterRewards : BaseMsg { 
    public uint chapterId; //章节Id
    public uint rewards; //已领取阶数


    public ChapterRewards() { 
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            chapterId = mCReadStream.ReadUInt();
            rewards = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(chapterId);
            mCWriteStream.WriteUInt(rewards);
            } 
} 
