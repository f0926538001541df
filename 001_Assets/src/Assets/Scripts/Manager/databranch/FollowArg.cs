/*
 * Plain field holder grouping a name, a self flag, a Transform target and a vip value.
 */
namespace Assets.Scripts.Manager.databranch
{
    using UnityEngine;

    public class FollowArg
    {
        public string name;
        public bool self;
        public UnityEngine.Transform target;
        public int vip;
    }
}
