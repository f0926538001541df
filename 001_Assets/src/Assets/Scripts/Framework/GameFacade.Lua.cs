using System;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// The binding step of GameFacade, apart because LuaBinder compiles only when every wrap it
    /// names exists (listed in build/excluded.txt until then).
    /// </summary>
    public partial class GameFacade
    {
        partial void BindLua(IntPtr L)
        {
            LuaBinder.Bind(L);
        }
    }
}
