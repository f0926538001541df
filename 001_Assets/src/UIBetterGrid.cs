using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// A grid of items made from one template: perCellCount items a row, cellWidth by cellHeight each.
/// Items are named by their index and filled by the Lua function given to InitGridView when Islua,
/// else by Call.
/// </summary>
public class UIBetterGrid : MonoBehaviour
{
    public delegate void BatterCall(GameObject item);

    public int cellWidth = 100;
    public int cellHeight = 100;
    public int perCellCount = 1;
    /// <summary>Most items made at once; 0 makes one for each.</summary>
    public int cacheCount;
    public bool Islua;
    public string layerName;
    public BetterList<Transform> mChildren = new BetterList<Transform>();
    public BatterCall Call;
    /// <summary>How many items the grid shows.</summary>
    public int createCount;
    public bool IsResetPosition = true;
    /// <summary>Keeps showItemIndex from scrolling past the last row.</summary>
    public bool IsRestrict;

    private GameObject mTemplate;
    private LuaFunction mFill;
    private int mFirst;

    /// <summary>
    /// Makes the items for count entries from template (at most cacheCount) and fills each; reset
    /// also puts the grid back at its start.
    /// </summary>
    public void InitGridView(GameObject template, LuaFunction fill, int count, bool reset)
    {
        mTemplate = template;
        mFill = fill;
        createCount = count;
        for (int i = 0; i < mChildren.size; i++)
        {
            if (mChildren[i] != null)
            {
                Destroy(mChildren[i].gameObject);
            }
        }
        mChildren = new BetterList<Transform>();
        int made = cacheCount > 0 ? Math.Min(cacheCount, count) : count;
        for (int i = 0; i < made; i++)
        {
            GameObject item = (GameObject)Instantiate(mTemplate);
            item.transform.SetParent(transform, false);
            item.SetActive(true);
            if (!string.IsNullOrEmpty(layerName))
            {
                SimpleFramework.Util.SetGameObjectLayerEx(item, layerName);
            }
            mChildren.Add(item.transform);
        }
        if (reset || IsResetPosition)
        {
            mFirst = 0;
        }
        WrapContent();
    }

    /// <summary>Puts the first shown entry back at the start.</summary>
    public void ResetPosition()
    {
        mFirst = 0;
        WrapContent();
    }

    /// <summary>Lays the items out in rows in the order of mChildren.</summary>
    public void ResetChildPositions()
    {
        int row = Math.Max(1, perCellCount);
        for (int i = 0; i < mChildren.size; i++)
        {
            mChildren[i].localPosition = new Vector3((i % row) * cellWidth, -(i / row) * cellHeight, 0f);
        }
    }

    /// <summary>Orders the items by name, that is by entry index.</summary>
    public void SortAlphabetically()
    {
        Array.Sort(mChildren.buffer, 0, mChildren.size, new NameOrder());
        ResetChildPositions();
    }

    public void SortBasedOnScrollMovement()
    {
        SortAlphabetically();
    }

    /// <summary>Scrolls so the row of that entry is the first shown.</summary>
    public void showItemIndex(int index)
    {
        int row = Math.Max(1, perCellCount);
        mFirst = Math.Max(0, index / row * row);
        if (IsRestrict)
        {
            mFirst = Math.Min(mFirst, Math.Max(0, (createCount - mChildren.size + row - 1) / row * row));
        }
        WrapContent();
    }

    /// <summary>The entry indexes from start on, every step, while below end.</summary>
    public int[] GetNameArrs(int start, int end, int step)
    {
        if (step <= 0 || end <= start)
        {
            return new int[0];
        }
        int[] names = new int[(end - start + step - 1) / step];
        for (int i = 0; i < names.Length; i++)
        {
            names[i] = start + i * step;
        }
        return names;
    }

    /// <summary>Gives each item the entry it now shows (its name), hides the spare ones and fills the rest.</summary>
    public void WrapContent()
    {
        for (int i = 0; i < mChildren.size; i++)
        {
            GameObject item = mChildren[i].gameObject;
            int index = mFirst + i;
            item.name = index.ToString();
            item.SetActive(index < createCount);
            if (index >= createCount)
            {
                continue;
            }
            if (Islua && mFill != null)
            {
                mFill.Call(item, index);
            }
            else if (Call != null)
            {
                Call(item);
            }
        }
        ResetChildPositions();
    }

    private class NameOrder : System.Collections.Generic.IComparer<Transform>
    {
        public int Compare(Transform a, Transform b)
        {
            int x, y;
            if (int.TryParse(a.name, out x) && int.TryParse(b.name, out y))
            {
                return x.CompareTo(y);
            }
            return string.CompareOrdinal(a.name, b.name);
        }
    }
}
