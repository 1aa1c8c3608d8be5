/*
 * Contract that loads a Unity object of the requested type from a path.
 */
namespace I2.Loc
{
    using System;
    using UnityEngine;
    public interface IResourceManager_Bundles
    {
        UnityEngine.Object LoadFromBundle(string path, Type assetType);
    }
}
