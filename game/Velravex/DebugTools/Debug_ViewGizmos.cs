/*
 * Base class for gizmo drawers bound to a game entity, plus the shared settings base. Unity calls
 * OnDrawGizmos on every repaint and OnDrawGizmosSelected only while the object is selected.
 * Exactly one of the two forwards to DrawGizmos, depending on ShowOnlyWhenSelected.
 */
using System;
using UnityEngine;

namespace Velravex.DebugTools
{
    public abstract class Debug_ViewGizmos<T> : MonoBehaviour where T : Debug_ViewGizmosSettings
    {
        [SerializeField]
        protected T settings;

        protected abstract void DrawGizmos();

        /// <summary>
        /// Looked up on every access from the GameObject's link, and may be null when nothing is
        /// linked.
        /// </summary>
        protected GameEntity LinkedEntity => GameEntityLinkHelper.TryGetGameEntityFromObject(Contexts.sharedInstance.game, gameObject);

        /// <summary>
        /// Lets code that adds this component at runtime hand it settings.
        /// </summary>
        public void UpdateSettings(T newSettings) => settings = newSettings;

        private void OnDrawGizmos()
        {
            // Drawing is skipped while settings is null.
            if (!(settings is null) && !settings.ShowOnlyWhenSelected)
            {
                DrawGizmos();
            }
        }

        private void OnDrawGizmosSelected()
        {
            if (!(settings is null) && settings.ShowOnlyWhenSelected)
            {
                DrawGizmos();
            }
        }
    }
    
    [Serializable]
    public abstract class Debug_ViewGizmosSettings
    {
        /// <summary>
        /// On by default, so gizmos appear only while the object is selected.
        /// </summary>
        [SerializeField]
        private bool showOnlyWhenSelected = true;

        public bool ShowOnlyWhenSelected => showOnlyWhenSelected;
    }
}
