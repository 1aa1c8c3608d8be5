/*
 * Aura callback that creates a BuffResistSettings buff on each actor it is given, using the shared
 * buff factory, and tags that buff with the aura entity's id.
 */
namespace Velravex
{
    public class AuraOfResistHandler : AuraBuffHandler
    {
        private readonly BuffResistSettings data;


        public AuraOfResistHandler(BuffResistSettings data) => this.data = data;

        protected override void CreateBuff(GameEntity auraEntity, GameEntity ownerActor)
        {
            BuffResistSettings buffSettings = data;
            Contexts.sharedInstance.game.buffFactory.Value
                .CreateBuff(buffSettings, ownerActor.id.value)
                .AddAuraBuffFlag(auraEntity.id.value);
        }
    }
}
