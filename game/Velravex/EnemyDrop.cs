/*
 * Base for loot an enemy leaves. A subclass builds one drop entity from drop settings, and
 * InstantiateDrops repeats that NumberOfItems times, asking DropHelper for fresh settings for each
 * item.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public abstract class EnemyDrop
    {
        protected abstract GameEntity InstantiateDrop(DropSettingsData dropSettingsData);
        protected virtual int NumberOfItems => 1;
        /// <summary>
        /// Defaults to true, but InstantiateDrops does not check it, so the caller decides whether
        /// to use it.
        /// </summary>
        public virtual bool IsAvailable => true;
        
        public List<GameEntity> InstantiateDrops(GameEntity enemy)
        {
            List<GameEntity> createdDrops = new List<GameEntity>();

            // NumberOfItems is read again on every pass, so a count that comes from live state is
            // queried each time; zero or a negative count gives an empty list.
            for (int i = 0; i < NumberOfItems; i++)
            {
                DropSettingsData dropSettingsData = DropHelper.GetDropSettings(enemy);
                createdDrops.Add(InstantiateDrop(dropSettingsData));
            }

            return createdDrops;
        }
    }
}
