/*
 * Counts down how many of a screen's listed dependencies are still outstanding. The constructor
 * fixes the total from the list's size. Each CheckAtlas call with a name in that list lowers the
 * count by one, never below zero, so a name reported twice also counts twice.
 */
using System;
using System.Collections.Generic;

namespace Assets.Scripts.Manager.ui
{
    public class FrameLoadItem
    {
        private string path;
        private List<string> dependcys;
        private int len;
        private int LoadNum;

        public bool IsTabLoad;

        public FrameLoadItem(string mpath, List<string> depend)
        {
            path = mpath;
            dependcys = depend;
            len = dependcys.Count;
            LoadNum = len;
        }

        public List<string> AllDependcys
        {
            get { return dependcys; }
        }

        public int GetTotalNum
        {
            get { return len; }
        }

        public string target
        {
            get { return path; }
        }

        /// <summary>
        /// Returns true and counts down only when the list contains the given name; any other name
        /// leaves LeaveNum unchanged.
        /// </summary>
        public bool CheckAtlas(string atlas)
        {
            if (dependcys.Contains(atlas))
            {
                LoadNum--;
                if (LoadNum < 0)
                    LoadNum = 0;
                return true;
            }
            return false;
        }

        public int LeaveNum
        {
            get { return LoadNum; }
        }
    }
}
