/*
 * Map message carrying a count-prefixed array of FighterPos entries, each of which serializes
 * itself.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SyncMainCityPlayerPos : MapCommand
{
	public const uint MIN_CMD = 19;
	public FighterPos[] players;
	public SyncMainCityPlayerPos()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint _players_count = mCReadStream.ReadUInt();
		// Read always allocates a fresh array of the streamed length, so a count of 0 gives an
		// empty array, not null.
		players = new FighterPos[_players_count];
		for (int i = 0; i < _players_count; ++i)
		{
			FighterPos _players_val = new FighterPos();
			_players_val.Read(mCReadStream);
			players[i] = _players_val;
		}
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Write accepts a null array and sends a count of 0, which Read turns back into an empty
		// array.
		if (players != null)
		{
			uint _players_count = (uint)players.Length;
			mCWriteStream.WriteUInt(_players_count);
			for (int i = 0; i < _players_count; ++i)
			{
				players[i].Write(mCWriteStream);
			}
		}
		else
		{
			mCWriteStream.WriteUInt(0);
		}
	}
}
