using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Runs a players' fight: it shows one random fight action at a time, the fighters press fight
    /// buttons, a right one scores the correct answer points and shows a new action, a wrong one
    /// scores the wrong answer points; the first fighter to reach the points to win wins the fight.
    /// Each fighter's icon shows its skin's fight icon, the raging one for the fighter that answered right last.
    /// Game controls are locked meanwhile.
    /// </summary>
    public class UiPlayersFightPresenter : UiPresenter, IAnyUiPlayersFightListener
    {
        private const string LOCK_REASON = "players-fight";

        [SerializeField] private GameObject fightRoot;
        [SerializeField] private TextMeshProUGUI actionText;
        [SerializeField] private UiPlayerFighterOnomatopoeiaView onomatopoeiaView;
        [SerializeField] private List<Image> fighterIcons;

        private readonly Dictionary<int, int> points = new Dictionary<int, int>();
        private readonly List<Action> unsubscribes = new List<Action>();
        private PlayersFightData fight;
        private PlayersFightAction currentAction;

        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiPlayersFightListener(this);
        }

        private void Start()
        {
            fightRoot.SetActive(false);
        }

        public void OnAnyUiPlayersFight(UiEntity entity, PlayersFightData fightData)
        {
            fight = fightData;
            points.Clear();
            foreach (var playerId in fightData.PlayersToFight)
            {
                points[playerId] = 0;
                Subscribe(GetUiInputForPlayer(playerId), playerId);
            }

            ShowFighterIcons(-1);

            DisableGameControlsForPlayers(LOCK_REASON);
            fightRoot.SetActive(true);
            ShowNextAction();
        }

        private void Subscribe(IInputUiController input, int playerId)
        {
            Action fight0 = () => Answer(playerId, PlayersFightAction.FIGHT_0);
            Action fight1 = () => Answer(playerId, PlayersFightAction.FIGHT_1);
            Action fight2 = () => Answer(playerId, PlayersFightAction.FIGHT_2);
            Action fight3 = () => Answer(playerId, PlayersFightAction.FIGHT_3);
            input.OnFight0 += fight0;
            input.OnFight1 += fight1;
            input.OnFight2 += fight2;
            input.OnFight3 += fight3;
            unsubscribes.Add(() =>
            {
                input.OnFight0 -= fight0;
                input.OnFight1 -= fight1;
                input.OnFight2 -= fight2;
                input.OnFight3 -= fight3;
            });
        }

        private void ShowNextAction()
        {
            currentAction = (PlayersFightAction)UnityEngine.Random.Range(0, 4);
            actionText.text = currentAction.ToString();
        }

        private void Answer(int playerId, PlayersFightAction action)
        {
            if (!points.ContainsKey(playerId))
            {
                return;
            }

            var settings = StateContext.settingsEntity.playersFightSettings.Value;
            if (action == currentAction)
            {
                points[playerId] += settings.CorrectAnswerPoints;
                onomatopoeiaView.ShowOnomatopoeia();
                ShowFighterIcons(playerId);
                ShowNextAction();
            }
            else
            {
                points[playerId] += settings.WrongAnswerPoints;
            }

            if (points[playerId] >= settings.PointsToWin)
            {
                EndFight(playerId);
            }
        }

        /// <summary>
        /// One icon per fighter, in the fight's order: the raging one for the given fighter, the basic one for the others.
        /// </summary>
        private void ShowFighterIcons(int ragingPlayerId)
        {
            var skins = StateContext.settingsEntity.playerSettings.Value.SkinsCatalog;
            for (var i = 0; i < fight.PlayersToFight.Length && i < fighterIcons.Count; i++)
            {
                var playerId = fight.PlayersToFight[i];
                var player = GameContext.GetGroup(GameMatcher.Player).GetEntities().First(p => p.player.PlayerId == playerId);
                var skin = skins.GetDataByName(player.skinCurrent.Value);
                fighterIcons[i].sprite = playerId == ragingPlayerId ? skin.FightRageIcon : skin.FightBasicIcon;
            }
        }

        private void EndFight(int winnerPlayerId)
        {
            unsubscribes.ForEach(unsubscribe => unsubscribe());
            unsubscribes.Clear();
            points.Clear();
            fightRoot.SetActive(false);
            EnableGameControlsForPlayers(LOCK_REASON);
            fight.FightWon(winnerPlayerId);
        }
    }
}
