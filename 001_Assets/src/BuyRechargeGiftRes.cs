/// <summary>
/// Reply with minorCmd 228 carrying a uint array, sent as a count followed by that many uints. Read
/// rebuilds the array through a temporary list, and Write sends a zero count for a null array, so a
/// null on the sending side arrives as an empty array.
/// </summary>
public class BuyRechargeGiftRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 228; 


    public uint[] giftId; //已赠送的礼包id列表

    public BuyRechargeGiftRes() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
                            // The count comes first and fixes how many uints the loop reads; for
                            // example 3, 7, 8, 9 on the wire gives giftId {7, 8, 9}.
                            uint giftIdLen = mCReadStream.ReadUInt();
                    System.Collections.Generic.List<uint> giftIdList = new System.Collections.Generic.List<uint>();
                    for(int i = 0; i < giftIdLen; i++) {
                        giftIdList.Add(mCReadStream.ReadUInt());     
                    } 
                    giftId = giftIdList.ToArray();
                    } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
                            if(giftId != null) {
                        uint giftIdLen = (uint)giftId.Length;
                        mCWriteStream.WriteUInt(giftIdLen);
                        for(int i = 0; i < giftIdLen; i++) {
                            mCWriteStream.WriteUInt(giftId[i]);   
                        } 
                    } else {
                        mCWriteStream.WriteUInt(0);                
                    }                 
            } 
} 
