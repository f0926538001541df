using System.Collections.Generic;

namespace Assets.Scripts.Pool
{
    /// <summary>
    /// Values of the GamedefineConfig table that battle code reads often, parsed once and kept.
    /// </summary>
    public class GameDefinePool
    {
        private static float bp_FormulaCount1 = -1;

        /// <summary>
        /// Multiplier of the battle power formula (key "BP_FormulaCount1"); 1 when the row is missing.
        /// </summary>
        public static float BP_FormulaCount1
        {
            get
            {
                if (bp_FormulaCount1 < 0)
                {
                    GamedefineConfig config = GamedefineConfig.Get("BP_FormulaCount1");
                    bp_FormulaCount1 = config != null ? float.Parse(config.mValue) : 1;
                }
                return bp_FormulaCount1;
            }
        }

        /// <summary>
        /// Buff ids given by equipment (key "SpecialBuffByEquip").
        /// </summary>
        public static List<int> SpecialBuffByEquip()
        {
            return IntList("SpecialBuffByEquip");
        }

        /// <summary>
        /// The ';'-separated ints of the row key; empty when the row is missing.
        /// </summary>
        public static List<int> IntList(string key)
        {
            List<int> list = new List<int>();
            GamedefineConfig config = GamedefineConfig.Get(key);
            if (config != null && !string.IsNullOrEmpty(config.mValue))
            {
                string[] strs = config.mValue.Split(';');
                for (int i = 0; i < strs.Length; i++)
                {
                    list.Add(int.Parse(strs[i]));
                }
            }
            return list;
        }
    }
}
