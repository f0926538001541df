/*
 * Login-session reply that follows the message header with ret, session, a count-prefixed
 * ServerInfo list, commonServerID, a count-prefixed uint list of role server ids, account,
 * accountId and sdkType. The two lists sit in private backing fields behind properties that create
 * an empty list the first time they are read, so callers and Write never get null from them. Read
 * and Write keep the same field order.
 */
using System.Collections.Generic;

public class LoginSessionAccountRes : LoginCommand
{
	public const uint MIN_CMD = 5;

	public uint ret;
	public string session; //登陆服下发给客户端的认证字符串
	List<ServerInfo> mdata = null;
	public List<ServerInfo> data
	{
		get{
			if(null == mdata){
				mdata = new List<ServerInfo>();
			}
			return mdata;
		}
		set{
			mdata = value;
		}
	}
	public uint commonServerID;
	List<uint> mroleServerID = null;
	public List<uint> roleServerID
	{
		get{
			if(null == mroleServerID){
				mroleServerID = new List<uint>();
			}
			return mroleServerID;
		}
		set{
			mroleServerID = value;
		}
	}
	public string account;//账户名
	public uint accountId;//账户id
	public uint sdkType;

	public LoginSessionAccountRes()
	{
		minorCmd = MIN_CMD;

		session = string.Empty;
		account = string.Empty;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		ret = mCReadStream.ReadUInt();
		session = mCReadStream.ReadString();

		uint dataLen=mCReadStream.ReadUInt();
		// Read replaces any existing list with a new one sized to the incoming count, then adds
		// through the property, which returns that same list because it is no longer null.
		mdata = new List<ServerInfo>((int)dataLen);
		for (int i=0; i<(int)dataLen; i++)
		{
			ServerInfo dataVal = new ServerInfo();
			dataVal.Read( mCReadStream );
			data.Add(dataVal);
		}
		commonServerID = mCReadStream.ReadUInt();
		uint roleServerIDLen=mCReadStream.ReadUInt();
		mroleServerID = new List<uint>((int)roleServerIDLen);
		for (int i=0; i<(int)roleServerIDLen; i++)
		{
			roleServerID.Add(mCReadStream.ReadUInt());
		}
		account = mCReadStream.ReadString();
		accountId = mCReadStream.ReadUInt();
		sdkType = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( ret );
		mCWriteStream.WriteString( session );
		// Going through the property means a null list is written as count 0 and leaves an empty
		// list behind on the object.
		uint data_Lent = (uint)data.Count;
		mCWriteStream.WriteUInt(data_Lent);
		for(int data_index = 0; data_index < data_Lent; ++data_index){
			data[data_index].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt( commonServerID );
		uint roleServerID_Lent = (uint)roleServerID.Count;
		mCWriteStream.WriteUInt(roleServerID_Lent);
		for(int roleServerID_index = 0; roleServerID_index < roleServerID_Lent; ++roleServerID_index){
			mCWriteStream.WriteUInt(roleServerID[roleServerID_index]);
		}
		mCWriteStream.WriteString( account );
		mCWriteStream.WriteUInt( accountId );
		mCWriteStream.WriteUInt(sdkType);
	}
}
