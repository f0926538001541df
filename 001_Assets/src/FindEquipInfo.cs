/*
 * Serializes one equipment record: uid, item type and id, a count-prefixed list of MagicAttrInfo,
 * then the nested EquipGridInfo. The passiveAttr property creates an empty list on first get, so
 * Write sends count 0 when none was set. equipGrids is created in the constructor because Read
 * fills it in place.
 */
using System.Collections.Generic;

//找回的装备属性结构体
public class FindEquipInfo : BaseMsg {

	public ulong uid;
	public uint itemType;
	public uint itemId;

	private List<MagicAttrInfo> mpassiveAttr;

    /// <summary>
    /// 装备被动属性(通灵,天命之匣)
    /// </summary>
    public List<MagicAttrInfo> passiveAttr
    {
        set
        {
            mpassiveAttr = value;
        }
        get
        {
            if (mpassiveAttr == null)
            {
                mpassiveAttr = new List<MagicAttrInfo>();
            }
            return mpassiveAttr;
        }
    }

    /// <summary>
    /// 宝格信息
    /// </summary>
    public EquipGridInfo equipGrids;

	public FindEquipInfo(){
		equipGrids = new EquipGridInfo ();
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		uid = mCReadStream.ReadULong();
		itemType = mCReadStream.ReadUInt();
		itemId = mCReadStream.ReadUInt();
		uint passiveAttrLength = mCReadStream.ReadUInt();
        // Read swaps in a new list sized from the count, discarding whatever list the caller had
        // set.
        this.mpassiveAttr = new List<MagicAttrInfo>((int)passiveAttrLength);
		for (int i = 0; i < passiveAttrLength; ++i) {
			MagicAttrInfo tempInfo = new MagicAttrInfo();
			tempInfo.Read(mCReadStream);
			this.passiveAttr.Add(tempInfo);
		}
		equipGrids.Read (mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteULong(uid);
		mCWriteStream.WriteUInt(itemType);
		mCWriteStream.WriteUInt(itemId);
		uint passiveAttrLength = (uint)this.passiveAttr.Count;
		mCWriteStream.WriteUInt(passiveAttrLength);
		for (int i = 0; i < passiveAttrLength; ++i) {
			this.passiveAttr[i].Write(mCWriteStream);
		}
		// equipGrids is written last to match its position in Read.
		equipGrids.Write (mCWriteStream);
	}
}
