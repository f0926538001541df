/// <summary>
/// One box in melee mode, laid out as boxType, an embedded MapPos, index and hp. pos is created in
/// the constructor so that Read can fill it in place between boxType and index.
/// </summary>
public class MeleeBoxInfo : BaseMsg
{
	public uint boxType;	//箱子界面：1 普通箱子 2 中级箱子 3高级箱子
	public MapPos pos;
	public uint index;///刷新箱子的唯一标示
	public uint hp;

	public MeleeBoxInfo()
	{
		pos = new MapPos();
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		boxType = mCReadStream.ReadUInt();
		pos.Read( mCReadStream );
		index = mCReadStream.ReadUInt();
		hp = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( boxType );
		pos.Write( mCWriteStream );
		mCWriteStream.WriteUInt( index );
		mCWriteStream.WriteUInt( hp );
	}
}
