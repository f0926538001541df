/*
 * Gem bag reply (minor 138), encoded as a uint count followed by that many GemInfo records.
 */
#region Model
using System.Collections.Generic ;


public class GemStonesBagRes: PlayerInfoCommand
{
    public const uint MIN_CMD = 138;
	public GemStonesBagRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///魔晶背包
	///</summary>
	public List<GemInfo> GemStones
	{
		get
		{
			// This getter handles null: a null backing list becomes a new empty one, so Write
			// serializes it as count 0.
			if (mGemStones == null)
			{
				mGemStones = new List<GemInfo>();
			}
			return mGemStones;
		}
		set
		{
			mGemStones = value;
		}
	}

	private List<GemInfo> mGemStones;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _GemStonesLen = mCReadStream.ReadUInt();
		// Read discards any earlier list and preallocates for the stated count. With a count of 0
		// the loop is skipped and the result is an empty list.
		mGemStones = new List<GemInfo>((int)_GemStonesLen);
		for (int _GemStonesIndex = 0; _GemStonesIndex < _GemStonesLen; _GemStonesIndex++)
		{
			GemInfo _newValue = new GemInfo();
			_newValue.Read(mCReadStream);
			GemStones.Add(_newValue);
		}
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        uint _GemStonesLen = (uint)GemStones.Count;
        mCWriteStream.WriteUInt(_GemStonesLen);
		for (int _GemStonesIndex = 0; _GemStonesIndex < _GemStonesLen; _GemStonesIndex++)
		{
			GemStones[_GemStonesIndex].Write(mCWriteStream);
		}
    }
}
#endregion
