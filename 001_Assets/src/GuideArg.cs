/*
 * Holds a visibility flag, a position and a waypoint flag, all set together by the constructor.
 */
using UnityEngine;
public class GuideArg
{

    public bool isVisable;
    public Vector3 pos;
    public bool waypoint;

    public GuideArg(bool _is, Vector3 _pos, bool _waypoint)
    {
        isVisable = _is;
        pos = _pos;
        waypoint = _waypoint;
    }
}
