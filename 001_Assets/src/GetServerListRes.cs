/*
 * Carries the LoginCommand reply with minorCmd 9: a list of ServerInfo, a uint commonServerID and
 * a list of uint roleServerID values. Read and Write use the same order after the base fields,
 * with each list framed as a uint count and its items. The lazy list properties mean an unset list
 * goes out as a count of 0.
 */
using System.Collections.Generic;

public class GetServerListRes : LoginCommand
{
	public new const uint MIN_CMD = 9;
	private List<ServerInfo> mdata;
	public uint commonServerID;
	private List<uint> mroleServerID;
	public GetServerListRes()
	{
		this.minorCmd = MIN_CMD;
	}
	/// <seealso cref="data"/>
	public List<ServerInfo> data
	{
			get 
			{
				// Creates an empty list on demand, so the getter never returns null, even after
				// null was assigned.
				if (this.mdata == null) 
				{
					this.mdata = new List<ServerInfo>();
				} // end of if
				return this.mdata;
			} // end of get
			set 
			{
				this.mdata = value;
			} // end of set
	} // end of data
	/// <seealso cref="roleServerID"/>
	public List<uint> roleServerID
	{
			get 
			{
				if (this.mroleServerID == null) 
				{
					this.mroleServerID = new List<uint>();
				} // end of if
				return this.mroleServerID;
			} // end of get
			set 
			{
				this.mroleServerID = value;
			} // end of set
	} // end of roleServerID
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint dataLength = mCReadStream.ReadUInt();
		// The uint count becomes the list capacity; a count above int.MaxValue turns negative and
		// makes the constructor throw.
		this.mdata = new List<ServerInfo>((int)dataLength);
		for(int index = 0; index < dataLength; index++)
		{
			ServerInfo mdataTemp = new ServerInfo();
			mdataTemp.Read(mCReadStream);
			this.data.Add(mdataTemp);
		}
		this.commonServerID = mCReadStream.ReadUInt();
		uint roleServerIDLength = mCReadStream.ReadUInt();
		this.mroleServerID = new List<uint>((int)roleServerIDLength);
		for(int index = 0; index < roleServerIDLength; index++)
		{
			this.roleServerID.Add(mCReadStream.ReadUInt());
		}
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Three servers, commonServerID 4 and no role entries write 3, the three servers, 4, 0.
		uint dataLength = (uint)this.data.Count;
		mCWriteStream.WriteUInt(dataLength);
		for(int index = 0; index < dataLength; index++)
		{
			this.data[index].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.commonServerID);
		uint roleServerIDLength = (uint)this.roleServerID.Count;
		mCWriteStream.WriteUInt(roleServerIDLength);
		for(int index = 0; index < roleServerIDLength; index++)
		{
			mCWriteStream.WriteUInt(this.roleServerID[index]);
		}
	} // end of Write()
} // end of GetServerListRes
