/*
 * Describes a character entry for the selection screen. It serializes as fixed scalars (playerID,
 * name, level, job, sex, mapId), a nested MapPos, and six count-prefixed lists of MapPos, uint,
 * ushort, byte, string and double, with a lone double between the string list and the double list.
 * It is a BaseMsg with no command number, so it travels inside other messages. Read and Write walk
 * the fields in one identical order, and every list sits behind a lazy property.
 */
using System.Collections.Generic;

/// <summary>
/// 选人界面显示信息
/// </summary>
public class SelectUserInfo : BaseMsg
{

	public uint playerID;
	public string name;
	public ushort level;
	public ushort job;
	public byte sex;
	public uint mapId;
	/// <summary>
	/// ceshi11 is a single MapPos, created in the constructor so Read can fill it in place.
	/// </summary>
	public MapPos ceshi11;
	/// <summary>
	/// Each private m-prefixed list backs the public property of the same name without the prefix.
	/// For example, mceshi21 backs ceshi21, and the getter creates an empty list when the field is
	/// null.
	/// </summary>
	private List<MapPos> mceshi21;
	private List<uint> mceshi1;
	private List<ushort> mceshi2;
	private List<byte> mceshi3;
	private List<string> mceshi4;
	public double ceshi6;
	private List<double> mceshi8;
	/// <summary>
	/// Because these getters never return null, Write can take Count on every list, and a list set
	/// to null goes out as count 0.
	/// </summary>
	public List<MapPos> ceshi21 { get { if (mceshi21 == null) { mceshi21 = new List<MapPos>(); } return mceshi21; } set { mceshi21 = value; } }
	public List<uint> ceshi1 { get { if (mceshi1 == null) { mceshi1 = new List<uint>(); } return mceshi1; } set { mceshi1 = value; } }
	public List<ushort> ceshi2 { get { if (mceshi2 == null) { mceshi2 = new List<ushort>(); } return mceshi2; } set { mceshi2 = value; } }
	public List<byte> ceshi3 { get { if (mceshi3 == null) { mceshi3 = new List<byte>(); } return mceshi3; } set { mceshi3 = value; } }
	public List<string> ceshi4 { get { if (mceshi4 == null) { mceshi4 = new List<string>(); } return mceshi4; } set { mceshi4 = value; } }
	public List<double> ceshi8 { get { if (mceshi8 == null) { mceshi8 = new List<double>(); } return mceshi8; } set { mceshi8 = value; } }

	public SelectUserInfo()
	{
		name = string.Empty;
		ceshi11 = new MapPos();
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerID = mCReadStream.ReadUInt();
		this.name = mCReadStream.ReadString();
		// level and job travel as ushort and sex as a single byte. Their widths must stay the same
		// in Write, or every later field shifts.
		this.level = mCReadStream.ReadUShort();
		this.job = mCReadStream.ReadUShort();
		this.sex = mCReadStream.ReadByte();
		this.mapId = mCReadStream.ReadUInt();
		this.ceshi11.Read(mCReadStream);
		uint ceshi21_count = mCReadStream.ReadUInt();
		// Each list is replaced by a new one before filling, so repeating Read on the same object
		// does not mix in earlier entries.
		mceshi21 = new List<MapPos>();
		for (int ceshi21_i = 0; ceshi21_i < ceshi21_count; ceshi21_i++)
		{
			MapPos temp = new MapPos();
			temp.Read(mCReadStream);
			this.ceshi21.Add(temp);
		}
		// Example: ceshi1 holding 5 and 7 goes out as count 2 followed by two uints, and reads
		// back into a new two-element list.
		uint ceshi1_count = mCReadStream.ReadUInt();
		mceshi1 = new List<uint>();
		for (int ceshi1_i = 0; ceshi1_i < ceshi1_count; ceshi1_i++)
		{
			ceshi1.Add(mCReadStream.ReadUInt());
		}
		uint ceshi2_count = mCReadStream.ReadUInt();
		mceshi2 = new List<ushort>();
		for (int ceshi2_i = 0; ceshi2_i < ceshi2_count; ceshi2_i++)
		{
			ceshi2.Add(mCReadStream.ReadUShort());
		}
		uint ceshi3_count = mCReadStream.ReadUInt();
		mceshi3 = new List<byte>();
		for (int ceshi3_i = 0; ceshi3_i < ceshi3_count; ceshi3_i++)
		{
			ceshi3.Add(mCReadStream.ReadByte());
		}
		uint ceshi4_count = mCReadStream.ReadUInt();
		mceshi4 = new List<string>();
		for (int ceshi4_i = 0; ceshi4_i < ceshi4_count; ceshi4_i++)
		{
			ceshi4.Add(mCReadStream.ReadString());
		}
		// ceshi6 sits between the string list and the double list. Moving it in only one method
		// would misalign every later read.
		this.ceshi6 = mCReadStream.ReadDouble();
		uint ceshi8_count = mCReadStream.ReadUInt();
		mceshi8 = new List<double>();
		for (int ceshi8_i = 0; ceshi8_i < ceshi8_count; ceshi8_i++)
		{
			ceshi8.Add(mCReadStream.ReadDouble());
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerID);
		mCWriteStream.WriteString(this.name);
		mCWriteStream.WriteUShort(this.level);
		mCWriteStream.WriteUShort(this.job);
		mCWriteStream.WriteByte(this.sex);
		mCWriteStream.WriteUInt(this.mapId);
		this.ceshi11.Write(mCWriteStream);
		uint ceshi21_count = (uint)ceshi21.Count;
		mCWriteStream.WriteUInt(ceshi21_count);
		for (int ceshi21_i = 0; ceshi21_i < ceshi21_count; ceshi21_i++)
		{
			ceshi21[ceshi21_i].Write(mCWriteStream);
		}
		uint ceshi1_count = (uint)ceshi1.Count;
		mCWriteStream.WriteUInt(ceshi1_count);
		for (int ceshi1_i = 0; ceshi1_i < ceshi1_count; ceshi1_i++)
		{
			mCWriteStream.WriteUInt(ceshi1[ceshi1_i]);
		}
		uint ceshi2_count = (uint)ceshi2.Count;
		mCWriteStream.WriteUInt(ceshi2_count);
		for (int ceshi2_i = 0; ceshi2_i < ceshi2_count; ceshi2_i++)
		{
			mCWriteStream.WriteUShort(ceshi2[ceshi2_i]);
		}
		uint ceshi3_count = (uint)ceshi3.Count;
		mCWriteStream.WriteUInt(ceshi3_count);
		for (int ceshi3_i = 0; ceshi3_i < ceshi3_count; ceshi3_i++)
		{
			mCWriteStream.WriteByte(ceshi3[ceshi3_i]);
		}
		uint ceshi4_count = (uint)ceshi4.Count;
		mCWriteStream.WriteUInt(ceshi4_count);
		for (int ceshi4_i = 0; ceshi4_i < ceshi4_count; ceshi4_i++)
		{
			mCWriteStream.WriteString(ceshi4[ceshi4_i]);
		}
		mCWriteStream.WriteDouble(this.ceshi6);
		uint ceshi8_count = (uint)ceshi8.Count;
		mCWriteStream.WriteUInt(ceshi8_count);
		for (int ceshi8_i = 0; ceshi8_i < ceshi8_count; ceshi8_i++)
		{
			mCWriteStream.WriteDouble(ceshi8[ceshi8_i]);
		}
	}
}
