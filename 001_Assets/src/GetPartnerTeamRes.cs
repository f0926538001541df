/*
 * Carries a PlayerInfoCommand message with minorCmd 23: a list of PartnerTeamInfo, a uint
 * curIndex, a list of MsgRoleInfo and a list of uint photo values. Read and Write handle these in
 * one fixed order after the base fields, and each list is framed as a uint count followed by its
 * items, so a change to one method must be mirrored in the other. The list properties create an
 * empty list on first access, so an unset list is written as a count of 0.
 */
using System.Collections.Generic;

public class GetPartnerTeamRes : PlayerInfoCommand
{
	public new const uint MIN_CMD = 23;
	private List<PartnerTeamInfo> mpartnerteams;
	public uint curIndex;
	private List<MsgRoleInfo> mhaveRoles;
	private List<uint> mhavePhotos;
	public GetPartnerTeamRes()
	{
		this.minorCmd = MIN_CMD;
	}
	/// <seealso cref="partnerteams"/>
	public List<PartnerTeamInfo> partnerteams
	{
			get 
			{
				// Never returns null: a list that is missing, or was set to null, is replaced by
				// an empty one on access.
				if (this.mpartnerteams == null) 
				{
					this.mpartnerteams = new List<PartnerTeamInfo>();
				} // end of if
				return this.mpartnerteams;
			} // end of get
			set 
			{
				this.mpartnerteams = value;
			} // end of set
	} // end of partnerteams
	/// <seealso cref="haveRoles"/>
	public List<MsgRoleInfo> haveRoles
	{
			get 
			{
				if (this.mhaveRoles == null) 
				{
					this.mhaveRoles = new List<MsgRoleInfo>();
				} // end of if
				return this.mhaveRoles;
			} // end of get
			set 
			{
				this.mhaveRoles = value;
			} // end of set
	} // end of haveRoles
	/// <seealso cref="havePhotos"/>
	public List<uint> havePhotos
	{
			get 
			{
				if (this.mhavePhotos == null) 
				{
					this.mhavePhotos = new List<uint>();
				} // end of if
				return this.mhavePhotos;
			} // end of get
			set 
			{
				this.mhavePhotos = value;
			} // end of set
	} // end of havePhotos
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint partnerteamsLength = mCReadStream.ReadUInt();
		// A count above int.MaxValue turns negative in this cast and makes the List constructor
		// throw.
		this.partnerteams = new List<PartnerTeamInfo>((int)partnerteamsLength);
		for(int index = 0; index < partnerteamsLength; index++)
		{
			PartnerTeamInfo mpartnerteamsTemp = new PartnerTeamInfo();
			mpartnerteamsTemp.Read(mCReadStream);
			this.partnerteams.Add(mpartnerteamsTemp);
		}
		// curIndex sits between the team list and the role list, matching its place in Write.
		this.curIndex = mCReadStream.ReadUInt();
		uint haveRolesLength = mCReadStream.ReadUInt();
		this.mhaveRoles = new List<MsgRoleInfo>((int)haveRolesLength);
		for(int index = 0; index < haveRolesLength; index++)
		{
			MsgRoleInfo mhaveRolesTemp = new MsgRoleInfo();
			mhaveRolesTemp.Read(mCReadStream);
			this.haveRoles.Add(mhaveRolesTemp);
		}
		uint havePhotosLength = mCReadStream.ReadUInt();
		this.mhavePhotos = new List<uint>((int)havePhotosLength);
		for(int index = 0; index < havePhotosLength; index++)
		{
			this.havePhotos.Add(mCReadStream.ReadUInt());
		}
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Two teams, curIndex 1, no roles and three photos write 2, both teams, 1, 0, 3 and the
		// three photo values.
		uint partnerteamsLength = (uint)this.partnerteams.Count;
		mCWriteStream.WriteUInt(partnerteamsLength);
		for(int index = 0; index < partnerteamsLength; index++)
		{
			this.partnerteams[index].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.curIndex);
		uint haveRolesLength = (uint)this.haveRoles.Count;
		mCWriteStream.WriteUInt(haveRolesLength);
		for(int index = 0; index < haveRolesLength; index++)
		{
			this.haveRoles[index].Write(mCWriteStream);
		}
		uint havePhotosLength = (uint)this.havePhotos.Count;
		mCWriteStream.WriteUInt(havePhotosLength);
		for(int index = 0; index < havePhotosLength; index++)
		{
			mCWriteStream.WriteUInt(this.havePhotos[index]);
		}
	} // end of Write()
} // end of GetPartnerTeamRes
