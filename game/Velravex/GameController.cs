using System.Collections.Generic;
using UnityEngine;
using Velravex.Factory;
using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// Controller of a game scene: sets the scene's UI and game uniques before its systems are built, and
    /// empties the game, input and ui contexts when the scene goes; the state context stays.
    /// </summary>
    public abstract class GameController : ContextController
    {
        [SerializeField] private Transform viewsRoot;
        [SerializeField] private Camera mainCamera;
        [SerializeField] private Camera uiCamera;

        protected override void Awake()
        {
            Contexts contexts = Contexts.sharedInstance;
            SetUpProject(contexts);

            contexts.ui.isUi = true;
            contexts.ui.uiEntity.AddUiOpenScreens(new List<UiScreenPresenter>());

            GameContext game = contexts.game;
            game.SetViewsRoot(viewsRoot);
            game.SetPlayerFactory(new PlayerFactory());
            game.SetEnemyFactory(new EnemyFactory());
            game.SetWeaponFactory(new WeaponFactory());
            game.SetBuffFactory(new BuffFactory());
            game.SetSpecialsFactory(new SpecialFactory());
            game.SetCharacterClassFactory(new CharacterClassFactory());
            game.SetPlayerMobFactory(new PlayerMobFactory());
            game.SetCameraMainCamera(mainCamera);
            game.SetCameraUi(uiCamera);

            base.Awake();
            UpdateGameState();
        }

        protected virtual void UpdateGameState()
        {
            Contexts.sharedInstance.state.ReplaceGameState(GameState.GAMEPLAY);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            Contexts contexts = Contexts.sharedInstance;
            contexts.game.Reset();
            contexts.input.Reset();
            contexts.ui.Reset();
        }
    }
}
