/*
 * Equipment bag reply (minor 13), encoded as a uint count followed by that many EquipInfo records.
 */
#region Model
using System.Collections.Generic ;


public class GetEquipBagInfoRes: PlayerInfoCommand
{
    public const uint MIN_CMD = 13;
	public GetEquipBagInfoRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///物品背包
	///</summary>
	public List<EquipInfo> equipList
	{
		get
		{
			// Returns an empty list when none was set, so Write always has a count to send.
			if (mequipList == null)
			{
				mequipList = new List<EquipInfo>();
			}
			return mequipList;
		}
		set
		{
			mequipList = value;
		}
	}

	private List<EquipInfo> mequipList;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _equipListLen = mCReadStream.ReadUInt();
		// A count above int.MaxValue becomes negative in this cast, and the List constructor then
		// throws ArgumentOutOfRangeException, which ends the read.
		mequipList = new List<EquipInfo>((int)_equipListLen);
		for (int _equipListIndex = 0; _equipListIndex < _equipListLen; _equipListIndex++)
		{
			EquipInfo _newValue = new EquipInfo();
			_newValue.Read(mCReadStream);
			equipList.Add(_newValue);
		}
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        uint _equipListLen = (uint)equipList.Count;
        mCWriteStream.WriteUInt(_equipListLen);
		for (int _equipListIndex = 0; _equipListIndex < _equipListLen; _equipListIndex++)
		{
			equipList[_equipListIndex].Write(mCWriteStream);
		}
    }
}
#endregion
