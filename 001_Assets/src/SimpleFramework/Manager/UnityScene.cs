/*
 * Scene identifiers with implicit values 0 to 3, so Entry is the default.
 */
using UnityEngine;

namespace SimpleFramework.Manager
{
    public enum UnityScene
    {
        Entry,
        Map005_04_banebn,
        Loading,
        MainScene,
    }
}
