/*
 * Moves its object every frame at a set velocity, along its own axes or, when local is false,
 * world axes.
 */
using UnityEngine;

[System.Serializable]
public partial class SM_moveThis : MonoBehaviour
{
    public SM_moveThis()
    {
        translationSpeedY = 1;
        local = true;
    }

    public virtual void Update()
    {
        // Multiplying by Time.deltaTime makes the speeds units per second rather than per frame.
        if (local)
            transform.Translate(new Vector3(translationSpeedX, translationSpeedY, translationSpeedZ) * Time.deltaTime);

        if (!local)
            transform.Translate(new Vector3(translationSpeedX, translationSpeedY, translationSpeedZ) * Time.deltaTime, Space.World);
    }

    public virtual void Main()
    {
    }
}
