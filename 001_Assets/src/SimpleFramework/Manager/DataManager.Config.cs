using System;
using System.Collections.Generic;
using UnityEngine;

namespace SimpleFramework.Manager {
    /// <summary>
    /// What DataManager reads from the config tables for the player.
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// Results of TrySubmitPlayerName.
        /// </summary>
        public const int NAME_OK = 0;
        public const int NAME_EMPTY = 1;
        public const int NAME_TOO_LONG = 2;
        public const int NAME_MASKED = 3;
        public const int NAME_MAX_LENGTH = 12;

        private static System.Random mRandom = new System.Random();

        public static RoleAttrConfig GetRoleAttrConfig(int roleId)
        {
            return RoleAttrConfig.Get(roleId);
        }

        /// <summary>
        /// The role table row of the player's own role.
        /// </summary>
        public RoleAttrConfig GetRoleAttrConfig()
        {
            return RoleAttrConfig.Get(RoleId);
        }

        public static int GetModelIDByRoleID(int roleId)
        {
            RoleAttrConfig config = RoleAttrConfig.Get(roleId);
            return config != null ? config.Resourceid : 0;
        }

        /// <summary>
        /// The sex (Phyle of the role table) of the player's role.
        /// </summary>
        public static int GetRoleSex()
        {
            RoleAttrConfig config = RoleAttrConfig.Get(Instance.RoleId);
            return config != null ? config.Phyle : 0;
        }

        /// <summary>
        /// The talent skills of one gift tree, in table order.
        /// </summary>
        public static GiftTreeConfig[] GetTalentSkills(int tree)
        {
            List<GiftTreeConfig> list = new List<GiftTreeConfig>();
            foreach (GiftTreeConfig config in GiftTreeConfig.dic.Values)
            {
                if (config.tree == tree) list.Add(config);
            }
            return list.ToArray();
        }

        /// <summary>
        /// The guide step the player is on.
        /// </summary>
        public static GuideConfig GetGuideConfig()
        {
            return GuideConfig.Get(Instance.CurrentGuideId);
        }

        /// <summary>
        /// A guide condition: 0 none, 1 the role level reaches the value, 2 the switch named by the
        /// value is on.
        /// </summary>
        public bool GuideConditionCheck(int type, string value)
        {
            switch (type)
            {
                case 0: return true;
                case 1: return RoleLevel >= int.Parse(value);
                case 2: return IfActive(value);
            }
            return false;
        }

        /// <summary>
        /// True when the game-definition switch of that key is there and not "0".
        /// </summary>
        public static bool IfActive(string key)
        {
            GamedefineConfig config = GamedefineConfig.Get(key);
            return config != null && config.mValue != "0";
        }

        public static string GetNameFromLangTable(string key)
        {
            return LanguageManager.Instance.GetKey(key);
        }

        /// <summary>
        /// The main-interface buttons that sit in the spreading grid, by position.
        /// </summary>
        public List<MainInterfaceConfig> GetNeedSpreadBtns()
        {
            List<MainInterfaceConfig> list = new List<MainInterfaceConfig>();
            foreach (MainInterfaceConfig config in MainInterfaceConfig.dic.Values)
            {
                if (config.Grid > 0) list.Add(config);
            }
            list.Sort((a, b) => a.Position.CompareTo(b.Position));
            return list;
        }

        /// <summary>
        /// The function that opens next: the lowest opening level above the player's level; null
        /// when every function is open.
        /// </summary>
        public ModulePrepareOpen GetWillOpenFunction()
        {
            ModulePrepareOpen next = null;
            foreach (ModulePrepareOpen config in ModulePrepareOpen.dic.Values)
            {
                if (config.openlv > RoleLevel && (next == null || config.openlv < next.openlv)) next = config;
            }
            return next;
        }

        /// <summary>
        /// Every portrait id of the portrait table, in ascending order.
        /// </summary>
        public static int[] GetAllPortraitID()
        {
            List<int> ids = new List<int>(PlayerPhotoConfig.dic.Keys);
            ids.Sort();
            return ids.ToArray();
        }

        /// <summary>
        /// The text of a star condition {kind, value}: the language text "StarCondition_kind" with
        /// the value put in.
        /// </summary>
        public static string GetStarCondition(int[] condition)
        {
            string text = LanguageManager.Instance.GetKey("StarCondition_" + condition[0]);
            return condition.Length > 1 ? text.Replace("{0}", condition[1].ToString()) : text;
        }

        /// <summary>
        /// The item id of the draw code, from the game definition "DrawCodeId"; 0 when not set.
        /// </summary>
        public uint GetDrawCodeId()
        {
            GamedefineConfig config = GamedefineConfig.Get("DrawCodeId");
            uint id;
            return config != null && uint.TryParse(config.mValue, out id) ? id : 0;
        }

        /// <summary>
        /// A name for a new role, made of "Player" and five random digits.
        /// </summary>
        public static string GetRandomName()
        {
            return "Player" + mRandom.Next(10000, 100000);
        }

        public static string GetRandomName(int sex)
        {
            return GetRandomName();
        }

        /// <summary>
        /// Checks a name for a new role and keeps it when it passes: not empty, not longer than
        /// NAME_MAX_LENGTH, holding no masked word.
        /// </summary>
        public static int TrySubmitPlayerName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
            {
                return NAME_EMPTY;
            }
            if (name.Length > NAME_MAX_LENGTH)
            {
                return NAME_TOO_LONG;
            }
            List<MaskWord> words = MaskWord.list;
            for (int i = 0; words != null && i < words.Count; i++)
            {
                MaskWord word = words[i];
                if (!string.IsNullOrEmpty(word.mvalue) && name.Contains(word.mvalue))
                {
                    return NAME_MASKED;
                }
            }
            Instance.RoleName = name;
            return NAME_OK;
        }
    }
}
