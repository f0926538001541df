using SimpleFramework.Manager;
using UnityEngine;

namespace Assets.Scripts.City
{
    /// <summary>
    /// Keeps the name titles shown over heads under one object in the UI's title layer. Init makes
    /// that object, Dispose destroys it with every title still under it.
    /// </summary>
    public class HeadTitlePool
    {
        private GameObject mRoot;

        public void Init()
        {
            if (mRoot != null)
            {
                return;
            }
            mRoot = new GameObject("HeadTitlePool");
            UIManager ui = UIManager.Instance;
            if (ui != null && ui.Title_Parent != null)
            {
                mRoot.transform.SetParent(ui.Title_Parent.transform, false);
            }
        }

        public void Dispose()
        {
            if (mRoot != null)
            {
                Object.Destroy(mRoot);
                mRoot = null;
            }
        }
    }
}
