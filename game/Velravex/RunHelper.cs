using System.Linq;

namespace Velravex
{
    public static class RunHelper
    {
        /// <summary>
        /// Starts a run of the current level: a new run entity with empty stats and fame, and a map
        /// generated from the level's map settings (with the sponsor-unlocked rooms added), standing
        /// on the map's first node, and an empty like vault. A run still present is ended first.
        /// </summary>
        public static void CreateRun()
        {
            var stateContext = Contexts.sharedInstance.state;
            if (stateContext.isRun)
            {
                var oldRun = stateContext.runEntity;
                oldRun.isRun = false;
                oldRun.isDestroyed = true;
            }

            var levelSettings = stateContext.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings();
            var mapSettings = new SponsorsMapSettingsModificator().UpdateMapSettings(levelSettings.MapSettings);
            var map = new RunMapGenerator().GenerateMap(mapSettings);

            var run = stateContext.CreateEntity();
            run.AddRunStats(new RunStatsData());
            run.ReplaceRunFame(0);
            run.ReplaceRunMap(map);
            run.ReplaceRunCurrentMapNode(map.Rows[0].Nodes.First());
            run.isRun = true;
            stateContext.ReplaceLikeVault(0);

            if (stateContext.hasAnalyticsService)
            {
                stateContext.analyticsService.Value.IncreaseRunNumber();
                stateContext.analyticsService.Value.NotifyRunStarted();
            }
        }

        /// <summary>
        /// How far the run got: the map row of the current node (0 at the start).
        /// </summary>
        public static int GetRunProgress(StateEntity runEntity)
        {
            if (runEntity == null || !runEntity.hasRunCurrentMapNode)
            {
                return 0;
            }

            return runEntity.runCurrentMapNode.Value.Row;
        }
    }
}
