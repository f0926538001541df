/*
 * Do reads the int field "sex" from the Lua table in the command data and passes it to
 * CharacterSexChoiceFrame.SetSex in Lua; Init and Clear do nothing.
 */
using UnityEngine;

/// <summary>
/// 
/// Class:SexChoicesCommand
/// 
/// Description:
/// 
///     性别选择命令
/// 
/// </summary>
public class SexChoicesCommand : GXCommand
{
    public override void Init()
    {
        
	}

    public override void Do()
    {
        CmdInfo cmdInfo = GameCommonTools.ObjToSC(base.obj);
        LuaInterface.LuaTable tb = cmdInfo.data as LuaInterface.LuaTable;
        var sex = tb.RawGet<string, int>("sex");
        LuaScriptMgr.Instance.CallTableFunc("CharacterSexChoiceFrame","SetSex",sex);
    }

    public override void Clear()
    {
        
	}
}
