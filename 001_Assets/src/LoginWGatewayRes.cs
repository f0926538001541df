/*
 * World-gateway login reply that follows the base class's fields with ret, a count-prefixed list
 * of MulDungeonPlayerInfo for the other players, and then isReconnectFight.
 */
using System.Collections.Generic;

public class LoginWGatewayRes : WorldMessageCommand
{
	public const uint MIN_CMD = 4;

	public uint ret;
	public List<MulDungeonPlayerInfo> otherPlayer = null;
	public uint isReconnectFight;

	public LoginWGatewayRes()
	{
		minorCmd = MIN_CMD;

		// The list is created here and Read never reassigns it, so a fresh instance always has a
		// non-null list.
		otherPlayer = new List<MulDungeonPlayerInfo>();
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		ret = mCReadStream.ReadUInt();
		uint otherPlayerLen = mCReadStream.ReadUInt();
		// Read adds to the existing list instead of replacing it, so an instance that is read
		// twice also keeps the entries from the first read.
		for(uint otherPlayer_index = 0;otherPlayer_index < otherPlayerLen;++otherPlayer_index)
		{
			MulDungeonPlayerInfo otherPlayerVal = new MulDungeonPlayerInfo();
			otherPlayerVal.Read( mCReadStream );
			otherPlayer.Add(otherPlayerVal);
		}
		isReconnectFight = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream);

		mCWriteStream.WriteUInt( ret );
		uint otherPlayerLen = (uint)(otherPlayer.Count);
		mCWriteStream.WriteUInt( otherPlayerLen );
		for(uint otherPlayer_index = 0;otherPlayer_index < otherPlayerLen;++otherPlayer_index)
		{
			otherPlayer[(int)otherPlayer_index].Write( mCWriteStream );
		}
		mCWriteStream.WriteUInt( isReconnectFight );
	}
}
