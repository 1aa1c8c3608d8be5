// Stand-in for UnityEngine.ScriptableObject (Unity engine): data asset; Awake/OnEnable run on CreateInstance.
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        internal bool awoken;
        internal bool enabledCalled;

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            EngineLoop.RefreshAsset(so);
            return so;
        }

        internal override void OnCloned()
        {
            awoken = false;
            enabledCalled = false;
        }

        internal override void DestroyNow()
        {
            if (destroyed || destroying)
            {
                return;
            }

            destroying = true;
            Messages m = Messages.For(GetType());
            if (enabledCalled)
            {
                enabledCalled = false;
                EngineLoop.Call(this, m.OnDisable);
            }

            if (awoken)
            {
                EngineLoop.Call(this, m.OnDestroy);
            }

            destroyed = true;
        }
    }
}
