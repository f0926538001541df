/// <summary>
/// Map position record of seven doubles (x, y, z, dirx, diry, dirz, move) followed by a uint
/// update, read and written in that order. The direction components are stored exactly as given;
/// nothing here normalises or checks them.
/// </summary>
public class MapPos : BaseMsg
{
	public double x;
	public double y;
	public double z; //虚拟高度 --- 用于射线高度
	public double dirx;
	public double diry;
	public double dirz;
	public double move; //client埋入(avatar)
	public uint update;

	public MapPos()
	{
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		x = mCReadStream.ReadDouble();
		y = mCReadStream.ReadDouble();
		z = mCReadStream.ReadDouble();
		dirx = mCReadStream.ReadDouble();
		diry = mCReadStream.ReadDouble();
		dirz = mCReadStream.ReadDouble();
		move = mCReadStream.ReadDouble();
		update = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteDouble( x );
		mCWriteStream.WriteDouble( y );
		mCWriteStream.WriteDouble( z );
		mCWriteStream.WriteDouble( dirx );
		mCWriteStream.WriteDouble( diry );
		mCWriteStream.WriteDouble( dirz );
		mCWriteStream.WriteDouble( move );
		mCWriteStream.WriteUInt( update );
	}
}
