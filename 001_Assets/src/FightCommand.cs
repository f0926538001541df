/// <summary>
/// 战斗消息
/// </summary>
public class FightCommand : Message {

	/// <summary>
	/// 块内指令集界限值
	/// </summary>
	public const uint MAX_CMD = 4;

    public FightCommand():base() {
		// Major command id 4 groups the fight messages; MAX_CMD bounds their minor ids.
		this.majorCmd = 4;
	}
}
