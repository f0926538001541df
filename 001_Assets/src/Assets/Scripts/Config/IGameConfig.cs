/*
 * Defines the contract for config tables: parse text into an object-keyed dictionary, gather
 * strings into a list, and write binary output alongside a string list.
 */
using Assets.Scripts.Common;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Config
{
    public interface IGameConfig
    {
        Dictionary<object, object> dic_Serialize(string text);

        void Write(BinaryWriter bWriter, List<string> result);

        void CollectStr(List<string> result);
    }
}
