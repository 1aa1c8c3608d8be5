/*
 * Sets fire spreading against the opposite team on each new attack, replacing any spreading data
 * it had instead of merging with it.
 */
namespace Velravex
{
	public class BuffFireHandler : BuffHandler
	{
		private readonly BuffFireSettings buffSettings;

		public BuffFireHandler(GameEntity buffEntity, BuffFireSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleNewAttackCreated(GameEntity attackEntity)
		{
			attackEntity.ReplaceFireSpreading(buffSettings.FireSpreadingData, attackEntity.team.Value.Opposite());
		}
	}
}
