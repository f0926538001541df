/*
 * Forwards a command's data to Lua: Do reads six named fields from the Lua table in the command
 * data and passes them to SpritesFrame.InitLuaCreateNeedData, while Init and Clear do nothing.
 */
using UnityEngine;

/// <summary>
/// 
/// Class:ChoiceFairyCommand
/// 
/// Description:
/// 
/// 		精灵选择命令
/// 
/// </summary>
public class ChoiceFairyCommand : GXCommand
{
    public override void Init()
    {
        
	}

    public override void Do()
    {
        CmdInfo cmdInfo = GameCommonTools.ObjToSC(base.obj);
        LuaInterface.LuaTable tb = cmdInfo.data as LuaInterface.LuaTable; 
        var petId = tb.RawGet<string,int>("petId");
        var sex = tb.RawGet<string, int>("sex");
        var type = tb.RawGet<string, int>("type");
        var id = tb.RawGet<string, int>("id");
        var petName = tb.RawGet<string, string>("petName");
        var petContent = tb.RawGet<string, string>("petContent");

        // The argument order must match the Lua function's parameters: petId, sex, type, id,
        // petName, petContent.
        LuaScriptMgr.Instance.CallTableFunc("SpritesFrame", "InitLuaCreateNeedData", petId, sex, type, id, petName, petContent);
    }

    public override void Clear()
    {
        
	}
}
