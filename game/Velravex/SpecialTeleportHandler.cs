namespace Velravex
{
    /// <summary>
    /// The teleport special: the first use places a platform where the owner stands, the second moves the owner
    /// onto it and removes it.
    /// </summary>
    public class SpecialTeleportHandler : TwoStageSpecialHandler<SpecialTeleportSettings>
    {
        public SpecialTeleportHandler(SpecialTeleportSettings settings) : base(settings)
        {
        }

        protected override GameEntity UseFirstStage(GameEntity specialEntity, GameEntity owner, SpecialTeleportSettings data)
        {
            var platform = Contexts.sharedInstance.game.CreateEntity();
            platform.AddViewPrefab(data.PlatformPrefab);
            platform.AddPosition(owner.position.Value);
            return platform;
        }

        protected override void UseSecondStage(GameEntity pendingUsage, GameEntity owner, SpecialTeleportSettings data)
        {
            // The view is put there too, so the move is a jump and not a walk that walls could stop.
            owner.transform.Value.position = pendingUsage.position.Value;
            owner.ReplacePosition(pendingUsage.position.Value);
        }
    }
}
