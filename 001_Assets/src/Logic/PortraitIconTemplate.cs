/*
 * A Unity component that draws a role's portrait: it fills the background frame and icon sprites
 * from a role ID through ItemDataManager, and turns the selector, name label, equip marker and
 * captain marker on or off. RoleID and IsCaptain only hold state for callers. The static
 * SelectedInstance is one slot shared by every portrait. Awake and OnDestroy pass control to
 * partial hooks that other parts of the class may supply.
 */
using UnityEngine;

namespace Logic
{	
    /// <summary>
    /// 头像组件
    /// </summary>
    public partial class PortraitIconTemplate : MonoBehaviour 
    {	
		public UISprite bkgSprite;
		public UISprite iconSprite;
		public UISprite selector;
		public UILabel monsterName;
		public UISprite equipUser;
		public UISprite sp_captain;

		/// <summary>
		/// Only stores mRoleID; none of the init methods below read or write it, so callers keep it
		/// in step with the role they draw.
		/// </summary>
		public int RoleID
        {
            get { return mRoleID; }
            set { mRoleID = value; }
        }

        /// <summary>
        /// Static, so all portraits share one value; nothing in this class writes it.
        /// </summary>
        public static PortraitIconTemplate SelectedInstance
        {
            get;
            set;
        }

        public bool IsCaptain
        {
            get{ return isCaptain; }
            // Setting false hides sp_captain, but setting true does not enable it, so showing the
            // marker is left to the caller.
            set
            { 
                isCaptain = value;
                if (isCaptain == false && sp_captain != null)
                {
                    sp_captain.enabled = false;
                }
            }
        }

        /// <summary>
        /// 初始化头像
        /// </summary>
        public void InitPortrait(int roleID, bool hasEquip)
        {
            // Each sprite is enabled after it is filled, so a portrait hidden by
            // SetIconEnable(false) shows its icon again; monsterName stays as it was.
            if (bkgSprite != null)
            {
                ItemDataManager.GetItemFrameSprite(roleID, bkgSprite);

                bkgSprite.enabled = true;
            }

            if (iconSprite != null)
            {
                ItemDataManager.GetItemIconSprite(roleID, iconSprite);
                iconSprite.enabled = true;
            }
            if(equipUser != null)
            {
                equipUser.enabled = hasEquip;
            }
        }

        /// <summary>
        /// Fills only the frame and leaves its enabled state and the icon as they are.
        /// </summary>
        public void InitPVPPortrait(int roleID)
        {
            ItemDataManager.GetItemFrameSprite(roleID, bkgSprite);
        }

		public void InitBossRushPortrait(int roleID)
		{
			ItemDataManager.GetItemIconSprite(roleID, iconSprite);
		}

        public void SetSelected(bool isSelected)
        {
            if (selector != null)
            {
                selector.enabled = isSelected;
            }
        }

        /// <summary>
        /// The icon and the name label switch together, while the frame stays visible.
        /// </summary>
        public void SetIconEnable(bool isEnabled)
        {
            if (iconSprite != null)
            {
                iconSprite.enabled = isEnabled;
            }

            if (monsterName != null)
            {
                monsterName.enabled = isEnabled;
            }
        }

        public void ShowEquipUserSymbol(bool isEnabled)
        {
            if (equipUser != null)
            {
                equipUser.enabled = isEnabled;
            }
        }
		#region 私有成员

		/// <summary>
		/// By C# rules, calls to partial methods that no part implements are removed, so these
		/// lifecycle hooks cost nothing when unused.
		/// </summary>
		private void Awake()
		{
			_Awake();
		}
		
		private void OnDestroy()
		{
			_OnDestroy();
		}

		partial void _Awake();

		partial void _OnDestroy();

		#endregion

		#region member 
		private int mRoleID;
        private bool isCaptain;
        #endregion
    }
}
