/// <summary>
/// One kind of item shown as a dungeon's drop or a sweep run's loot: its drop type, id and count.
/// </summary>
public class DropItemInfo
{
	public uint type;
	public uint id;
	public uint count;

	public DropItemInfo()
	{
	}

	public DropItemInfo(DropItem item)
	{
		type = item.type;
		id = item.id;
		count = item.count;
	}
}
