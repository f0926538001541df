/*
 * Data bundle carrying a model id, name, self flag, position, rotation, speed, vip value and
 * weapon id.
 */
namespace Assets.Scripts.Manager.databranch
{
    using UnityEngine;

    public class TeamCopyNumberArg
    {
        public int modelID;
        public string name;
        public bool self;
        public UnityEngine.Vector3 pos;
        public UnityEngine.Quaternion rotation;
        public float Speed;
        public int vip;
        public int weaponID;
    }
}
