/*
 * Lists the lobby systems in run order: user setup and joining, skins and the ready area, the
 * stands, sponsors, the transition to gameplay, ambient audio, options and pause input, and
 * destruction tied to owners.
 */
namespace Velravex
{
	public sealed class LobbySystems : Feature
	{
		public LobbySystems(Contexts contexts) : base("Lobby")
		{
			Add(new LobbyCreateFistUserAutomaticallySystem(contexts));
			Add(new LobbyShowDialogueSystem(contexts));
			Add(new CreateUserOnJoinSystem(contexts));

			Add(new SkinSwitcherSystems(contexts));
			Add(new ReadyAreaSystems(contexts));

			Add(new PerksStandSystems(contexts));
			Add(new ItemCollectionSystems(contexts));
			Add(new SponsorsStandSystems(contexts));

			Add(new SponsorsLobbySystems(contexts));
			Add(new TransitToGameplaySystem(contexts));
			Add(new AudioLobbyAmbientSystem(contexts));

			Add(new ProcessOptionsInputSystem(contexts));
			Add(new PauseProcessSystem(contexts));
			Add(new DestroyOnOwnerDestroyedSystem(contexts));
		}
	}
}
