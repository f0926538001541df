/// <summary>
/// Operation ids start at 1, so default(OPERA_FUNC) is 0, which names no operation.
/// </summary>
enum OPERA_FUNC
{
	FUNC_FRIEND = 1,    // 加好友
	FUNC_PRICHAT = 2, // 私聊
	FUNC_DETAILINFO = 3,// 查看详细
	FUNC_FIRETEAM = 4,// 组队功能
	FUNC_PVP = 5,
	FUNC_FIREGUILD = 6,// 公会踢人
	FUNC_CHNAGEGUILD = 7,// 公会任命
	FUNC_INVITEJOINGUILD = 8,// 公会邀请
}
