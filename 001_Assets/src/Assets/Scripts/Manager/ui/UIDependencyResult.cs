/*
 * Shared output of PackingDependcy: the manifest for each screen, and each shared atlas path with
 * its use count.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Manager.ui
{
    public class UIDependencyResult
    {
        public List<MainfestUI> uiList = new List<MainfestUI>();//打包依赖关系
        public Dictionary<string, int> CommonUseNum = new Dictionary<string, int>();//公用的图集 数量大于1
    }
}
