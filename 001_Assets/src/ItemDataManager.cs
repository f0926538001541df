using SimpleFramework.Manager;

/// <summary>
/// Puts a role's pictures on sprites from the icon atlases: its icon (RoleAttrConfig.Iconid) and the
/// frame behind it (Iconid3). A role with no row gets an empty sprite name.
/// </summary>
public static class ItemDataManager
{
    public static void GetItemIconSprite(int roleID, UISprite sprite)
    {
        RoleAttrConfig role = RoleAttrConfig.Get(roleID);
        UIManager.Instance.LoadTool.SetIcon(role == null ? null : role.Iconid, sprite);
    }

    public static void GetItemFrameSprite(int roleID, UISprite sprite)
    {
        RoleAttrConfig role = RoleAttrConfig.Get(roleID);
        UIManager.Instance.LoadTool.SetIcon(role == null ? null : role.Iconid3, sprite);
    }
}
