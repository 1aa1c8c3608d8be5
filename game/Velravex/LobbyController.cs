/*
 * Game controller for the lobby scene. It resets the time scale, marks the scene ready, requests
 * the trophies display, sets the game state to LOBBY and builds the lobby's systems.
 */
using Entitas;
using UnityEngine;
using Velravex.Ui;

namespace Velravex
{
	public class LobbyController : GameController
	{
		protected override void Awake()
		{
			// Set before base.Awake, so the base setup already runs at normal time.
			Time.timeScale = 1f;
			base.Awake();
			// CreateUserOnJoinSystem ignores join actions until this flag is set.
			Contexts.sharedInstance.state.isSceneReady = true;
			// The lobby's trophies counter shows the amount it starts with.
			Contexts.sharedInstance.ui.CreateUiDataEntity().isUiTrophies = true;
		}

		protected override void UpdateGameState()
		{
			Contexts.sharedInstance.state.ReplaceGameState(GameState.LOBBY);
		}

		protected override Systems CreateSystems(Contexts contexts)
		{
			// Features run in the order they are added, so view destruction comes last.
			return new Feature()
				.Add(new DelayActionSystem(contexts))
				.Add(new GameplaySystems(contexts))
				.Add(new LobbySystems(contexts))
				.Add(new UiLobbySystems(contexts))
				.Add(new UiGameSystems(contexts))
				.Add(new UiEventSystems(contexts))
				.Add(new ViewDestroySystems(contexts));
		}
	}
}
