/*
 * Destroys its game object destroyTime seconds after Start, five by default.
 */
using UnityEngine;

[System.Serializable]
public partial class SM_destroyThisTimed : MonoBehaviour
{
    public SM_destroyThisTimed()
    {
        destroyTime = 5;
    }

    public virtual void Start()
    {
        Destroy(gameObject, destroyTime);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
