/*
 * Keeps a reusable pool of health-bar UI objects for battle. AddMonsterHp tallies a count per
 * monster index. CreateMonsterHp first destroys the queued bars, then takes the largest single
 * tally (at least 1) as the prefill size and starts an asynchronous load of the "HpFrame" prefab.
 * The load callback instantiates that many bars into the queue. GetHpGO hands out a queued bar or
 * makes a new one, and HpBack2Pool resets a bar and queues it again. Clear empties the pool and
 * forgets the prefab and the tallies, so CreateMonsterHp must run again before new bars can be
 * made.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleFramework;

/// <summary>
/// 战斗优化
/// 用于优化战斗性能的开销，以优化后达到节约的效果
/// </summary>
namespace Assets.Scripts.Battle
{
    public class BattleOptimization : TSingle<BattleOptimization>
    {

        #region 血条UI优化

        /// <summary>
        /// 怪物血条数目关联字典
        /// key 怪物Index，value 当前场景屏幕出现的怪物数目
        /// </summary>
        private Dictionary<int, int> MonsterIndexDic = new Dictionary<int, int>();
        /// <summary>
        /// 血条UI预先创建数量
        /// 这个公式跟怪物出现的数量相关联
        /// </summary>
        private int CacheNum;
        /// <summary>
        /// 创建的血条UI预先载入的对象缓冲池
        /// </summary>
        private GameObject cacheGameObject;
        /// <summary>
        /// 血条UI缓冲池
        /// </summary>
        private Queue<GameObject> HpGos = new Queue<GameObject>();
        public BattleOptimization()
        {

        }
        /// <summary>
        /// 屏幕外的坐标
        /// </summary>
        public static Vector3 HpOutScreenVector3 = new Vector3(99999,99999,99999);

        /// <summary>
        /// 某个怪物索引对应的屏幕血条数记录下来
        /// </summary>
        /// <param name="monsterIndex"></param>
        public void AddMonsterHp(int monsterIndex)
        {
            // Each call adds one to the tally for this index, so repeated calls for the same
            // monster raise its count rather than adding a new key.
            if (MonsterIndexDic.ContainsKey(monsterIndex))
            {
                MonsterIndexDic[monsterIndex]++;
            }
            else
            {
                MonsterIndexDic[monsterIndex] = 1;
            }
        }

        public void CreateMonsterHp()
        {
            DisposeHP();
            //先找字典值最大的
            CacheNum = 0;
            // The pool size is the largest single tally, not the sum: for {3:2, 7:5} CacheNum
            // becomes 5.
            foreach (var item in MonsterIndexDic)
            {
                if (item.Value > CacheNum)
                {
                    CacheNum = item.Value;
                }
            }
            // With no tallies recorded, one bar is still prepared.
            if (CacheNum <= 0)
            {
                CacheNum = 1;
            }
            // The load is asynchronous, so the pool stays empty until onLoadHpCallBack runs.
            LuaHelper.GetResManager.AddResourceLoadRequest("battleeffect/effect.assetbundle", "HpFrame", true, onLoadHpCallBack, new object[0]);
        }

        private void onLoadHpCallBack(Object bundle, string error,params object[] args)
        {
            cacheGameObject = bundle as GameObject;
            if (cacheGameObject != null)
            {
                // The loop counts CacheNum down to 0, so the prefill size is used up after one
                // load.
                while (CacheNum > 0)
                {
                    HpGos.Enqueue(CreateHpItem());
                    CacheNum--;
                }

            }
        }

        public GameObject GetHpGO()
        {
            if (HpGos.Count > 0)
            {

                return HpGos.Dequeue();
            }
            else
            {
                // Before the prefab has loaded, CreateHpItem returns null, so callers can get null
                // here.
                return CreateHpItem();
            }
        }

        /// <summary>
        /// 血条使用完毕回收机制
        /// </summary>
        public void HpBack2Pool(GameObject obj)
        {
            if (obj != null)
            {
                UIFollowTarget followTarget = obj.GetComponent<UIFollowTarget>();
                if (followTarget != null)
                {
                    // Clearing the follow target and calling Init keeps a reused bar from still
                    // tracking its previous monster.
                    followTarget.target = null;
                    followTarget.Init();
                }
                // A returned bar is parked at the off-screen point instead of being hidden or
                // destroyed.
                obj.transform.localPosition = HpOutScreenVector3;
               
                HpGos.Enqueue(obj);
            }
        }


        private GameObject CreateHpItem()
        {
            GameObject go = null;
            if (cacheGameObject != null)
            {
                go = GameObject.Instantiate(cacheGameObject);
                // Setting parent keeps the world transform, so scale, rotation and local position
                // are reset afterwards to match the HP parent.
                go.transform.parent = LuaHelper.GetUIManager.HP_Parent.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localRotation = Quaternion.Euler(Vector3.zero);
                go.transform.localPosition = HpOutScreenVector3;

            }
            return go;
        }

        private void DisposeHP()
        {
            if (HpGos != null)
            {
                // Only bars still in the queue are destroyed. Bars handed out by GetHpGO and not
                // returned are not touched.
                while (HpGos.Count > 0)
                {
                    GameObject go = HpGos.Dequeue();
                    Object.Destroy(go);
                }
            }
        }

        #endregion

        private void ClearHpFrame()
        {
            DisposeHP();
            CacheNum = 0;
            // With the prefab dropped, GetHpGO yields null until CreateMonsterHp reloads it.
            cacheGameObject = null;
            MonsterIndexDic.Clear();
        }

        public void Clear()
        {
            ClearHpFrame();
        }

    }
}
