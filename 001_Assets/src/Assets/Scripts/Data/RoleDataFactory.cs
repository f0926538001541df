/*
 * Builds monster RoleData from the monster table once per id, keeps it in a cache and hands out
 * copies, so repeated spawns skip the build. Clear disposes and drops the cache. The equip buff id
 * list is fetched from GameDefinePool once and reused.
 */
using System.Collections.Generic;
using Assets.Scripts.Pool;
namespace Assets.Scripts.Data
{
    public class RoleDataFactory :TSingle<RoleDataFactory>
    {
        private Dictionary<int, RoleData> MonsterDataPool = new Dictionary<int, RoleData>();  //怪物缓存
        private List<int> mSpecialBuffByEquip;

        /// <summary>
        /// The first request builds with a null FightAttrInfo, which takes the monster table path.
        /// Each call returns Copy(): attribute arrays are per copy, but skill, buff and equip lists
        /// are the cached template's own objects.
        /// </summary>
        public RoleData GetMonsterRoleData(int MonsterID)
        {
            //怪物数据，使用后不需要删除，维持在一个缓存中
            if (!MonsterDataPool.ContainsKey(MonsterID))
            {
                RoleData monsterData = new RoleData(null, MonsterID);
                MonsterDataPool.Add(MonsterID, monsterData);
                return monsterData.Copy();
            }
            else
            {
                return MonsterDataPool[MonsterID].Copy(); 
            }
        }
        
        /// <summary>
        /// Disposing an entry clears list objects that copies returned earlier also hold.
        /// </summary>
        public void Clear()
        {
            //销毁不需要的缓存数据
            Dictionary<int, RoleData>.Enumerator enumerator = MonsterDataPool.GetEnumerator();
            while (enumerator.MoveNext())
            {
                enumerator.Current.Value.Dispose();
            }
            enumerator.Dispose();
            MonsterDataPool.Clear();
        }

        public List<int> SpecialBuffByEquip()
        {
            // A null result is fetched again on the next call.
            if (mSpecialBuffByEquip == null)
            {
                mSpecialBuffByEquip = GameDefinePool.SpecialBuffByEquip();
            }
            return mSpecialBuffByEquip;
        }
    }
}
