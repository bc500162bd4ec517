// Stand-in for the BepInEx loader: the base of a plugin and the attribute that names it.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}

namespace BepInEx.Configuration
{
    /// <summary>
    /// Empty: a card names this namespace only in a using.
    /// </summary>
    public static class ConfigurationMarker
    {
    }
}
