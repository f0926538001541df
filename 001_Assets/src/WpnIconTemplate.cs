using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;

/// <summary>
/// An item or equipment tile: its icon from the icon atlases (named by the item id), quality frame,
/// level or count, stars, lock, selection, notice and equipped marks.
/// </summary>
public class WpnIconTemplate : BehaviourBase
{
    public UISprite tex_Quality;
    public UISprite sprite_LevelBkg;
    public UISprite tex_Icon;
    public UILabel lab_Level;
    public GameObject tex_Selector;
    public UISprite tex_Notify;
    /// <summary>The grey cover of a tile that cannot be used.</summary>
    public UISprite tex_Enable;
    public GameObject starList;
    public GameObject tex_equiped;
    public GameObject contents;
    public UISprite[] tex_Stars;
    public GameObject tex_lock;
    public GameObject tex_lockWithLevel;
    /// <summary>The mark of a tile that carries a sub weapon or belongs to a team.</summary>
    public GameObject subTag;
    public Animation anim;
    public int equipID;
    public int equipType;

    /// <summary>The one selected tile; selecting another deselects it.</summary>
    public static WpnIconTemplate SelectedInstance;

    public int _subWeaponID;

    private bool mEnabled = true;
    private bool mNoticed;
    private bool mSelected;
    private int mLocked;
    private int mStars;

    public bool Enabled
    {
        get { return mEnabled; }
        set
        {
            mEnabled = value;
            if (tex_Enable != null)
            {
                tex_Enable.enabled = !value;
            }
        }
    }

    public bool Noticed
    {
        get { return mNoticed; }
        set
        {
            mNoticed = value;
            if (tex_Notify != null)
            {
                tex_Notify.enabled = value;
            }
        }
    }

    public bool Selected
    {
        get { return mSelected; }
        set
        {
            mSelected = value;
            if (tex_Selector != null)
            {
                tex_Selector.SetActive(value);
            }
            if (value)
            {
                if (SelectedInstance != null && SelectedInstance != this)
                {
                    SelectedInstance.Selected = false;
                }
                SelectedInstance = this;
            }
            else if (SelectedInstance == this)
            {
                SelectedInstance = null;
            }
        }
    }

    /// <summary>0 open, 1 locked, 2 locked until a level.</summary>
    public int Locked
    {
        get { return mLocked; }
        set
        {
            mLocked = value;
            SetActive(tex_lock, value == 1);
            SetActive(tex_lockWithLevel, value == 2);
        }
    }

    /// <summary>How many of tex_Stars are lit.</summary>
    public int Stars
    {
        get { return mStars; }
        set
        {
            mStars = value;
            SetActive(starList, value > 0);
            for (int i = 0; tex_Stars != null && i < tex_Stars.Length; i++)
            {
                if (tex_Stars[i] != null)
                {
                    tex_Stars[i].enabled = i < value;
                }
            }
        }
    }

    public int SubWeaponID
    {
        get { return _subWeaponID; }
        set
        {
            _subWeaponID = value;
            SetActive(subTag, value != 0);
        }
    }

    private static void SetActive(GameObject go, bool active)
    {
        if (go != null)
        {
            go.SetActive(active);
        }
    }

    /// <summary>The item's icon, its quality frame, and level shown on the label when showLevel.</summary>
    public void InitIcon(int id, int quality, int level, bool showLevel)
    {
        equipID = id;
        if (tex_Icon != null)
        {
            UIManager.Instance.LoadTool.SetIcon(id.ToString(), tex_Icon);
        }
        SetQuality(quality);
        if (lab_Level != null)
        {
            lab_Level.text = level.ToString();
            lab_Level.enabled = showLevel;
        }
        if (sprite_LevelBkg != null)
        {
            sprite_LevelBkg.enabled = showLevel;
        }
    }

    public void InitEquipIconWithDefaultState(int id, int type, int quality, int level, bool equiped)
    {
        equipType = type;
        InitIcon(id, quality, level, true);
        SetEquiped(equiped);
        Selected = false;
        Noticed = false;
        Enabled = true;
        Locked = 0;
    }

    /// <summary>A team member's tile: the icon, and the team mark when inTeam.</summary>
    public void InitIconWithTeamInfo(int id, int quality, int level, bool inTeam)
    {
        InitIcon(id, quality, level, true);
        SetActive(subTag, inTeam);
    }

    public void InitEquipIcon(Equip equip, int level, bool equiped)
    {
        equipType = equip.weapontype;
        InitEquipIcon(equip.id, level, equiped);
    }

    public void InitEquipIcon(int id, int level, bool equiped)
    {
        InitIcon(id, 0, level, true);
        SetEquiped(equiped);
    }

    public void SetNotified(bool noticed)
    {
        Noticed = noticed;
    }

    /// <summary>The quality frame "quality_" + quality.</summary>
    public void SetQuality(int quality)
    {
        if (tex_Quality != null)
        {
            tex_Quality.spriteName = "quality_" + quality;
        }
    }

    public void InitItemIcon(int id)
    {
        InitItemIcon(id, 0, 0);
    }

    /// <summary>The item's icon and quality; the label shows the count when more than one.</summary>
    public void InitItemIcon(int id, int quality, int count)
    {
        InitIcon(id, quality, count, count > 1);
    }

    /// <summary>Seconds left, shown as minutes:seconds on the label.</summary>
    public void InitTimeIcon(int seconds)
    {
        if (lab_Level != null)
        {
            lab_Level.text = string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
            lab_Level.enabled = true;
        }
    }

    public void InitItemIconWithDefaultAnim(int id, int quality, int count)
    {
        InitItemIcon(id, quality, count);
        PlayAnim("default");
    }

    public void InitItemIconWithEffectAnim(int id, int quality, int count)
    {
        InitItemIcon(id, quality, count);
        PlayAnim("effect");
    }

    private void PlayAnim(string name)
    {
        if (anim != null)
        {
            anim.Play(name);
        }
    }

    /// <summary>A drop given as "id,count"; the count is not shown.</summary>
    public void InitDropItemIcon(string drop)
    {
        InitDrop(drop, false);
    }

    public void InitDropItemIconWithNumber(string drop)
    {
        InitDrop(drop, true);
    }

    private void InitDrop(string drop, bool showCount)
    {
        string[] parts = (drop ?? string.Empty).Split(',');
        int id, count = 0;
        if (!int.TryParse(parts[0], out id))
        {
            return;
        }
        if (parts.Length > 1)
        {
            int.TryParse(parts[1], out count);
        }
        InitIcon(id, 0, count, showCount);
    }

    public void SetSelected(bool selected)
    {
        Selected = selected;
    }

    public void SetEquiped(bool equiped)
    {
        SetActive(tex_equiped, equiped);
    }
}
