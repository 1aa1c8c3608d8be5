/*
 * Turns a show-sponsors-management request on a game entity into a UI entity that carries the
 * request, which the management presenter listens for, and marks the request destroyed.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex.Ui
{
public class UiSponsorsManagementRefreshSystem : ReactiveSystem<GameEntity>
{
	private readonly UiContext uiContext;
	
    public UiSponsorsManagementRefreshSystem(Contexts contexts) : base(contexts.game)
    {
	    uiContext = contexts.ui;
    }

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ShowSponsorsManagementRequest.Added());
    }

    protected override bool Filter(GameEntity entity) => entity.hasShowSponsorsManagementRequest;

    protected override void Execute(List<GameEntity> entities)
    {
	    // Single throws if more than one request arrives in one batch.
	    var requestEntity = entities.Single();
        requestEntity.isDestroyed = true;

        uiContext.CreateUiDataEntity().AddUiSponsorsManagement(requestEntity);
    }
}
}
