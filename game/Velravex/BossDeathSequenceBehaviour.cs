/*
 * Runs a boss or mini-boss death cutscene as a coroutine. Start registers this behaviour as the
 * unique game-context component so other code can reach it. Starting a sequence first passes the
 * boss entity to every action's Initialize and then launches the coroutine. The coroutine locks
 * player controls and camera following, executes each not-yet-run action once elapsed time reaches
 * its delay, and restores both when the sequence's end delay is reached.
 */
using System.Collections;
using System.Linq;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [Game, Unique]
    public sealed class BossDeathSequenceBehaviourComponent : IComponent
    {
        public BossDeathSequenceBehaviour Value;
    }
    
    public class BossDeathSequenceBehaviour : SerializedMonoBehaviour
    {
        /// <summary>
        /// Reason string passed with every enable or disable of player controls by this behaviour.
        /// </summary>
        private const string LOCK_REASON = "death_sequence";
        
        [OdinSerialize] private BossDeathSequence miniBossSequence;
        [OdinSerialize] private BossDeathSequence bossSequence;

        /// <summary>
        /// These are reset when each sequence starts.
        /// </summary>
        private bool sequenceDone;
        private float elapsedTime;

        private void Start()
        {
            Contexts.sharedInstance.game.SetBossDeathSequenceBehaviour(this);
        }

        public void StartMiniBossDeathSequence()
        {
            StartSequence(miniBossSequence);
        }

        public void StartBossDeathSequence()
        {
            StartSequence(bossSequence);
        }
        
        private void StartSequence(BossDeathSequence sequence)
        {
            InitializeActions(sequence);
            StartCoroutine(DeathSequenceCoroutine(sequence));
        }

        private void InitializeActions(BossDeathSequence sequence)
        {
            // Takes the first enemy in the group ranked Boss or MiniBoss. LINQ First throws when
            // there is none, so such an enemy must still exist when a sequence starts.
            GameEntity bossEntity = Contexts.sharedInstance.game
                                                                .GetGroup(GameMatcher.Enemy)
                                                                .GetEntities()
                                                                .First(x => x.enemy.Rank == EnemyRank.Boss || x.enemy.Rank == EnemyRank.MiniBoss);
            foreach (BossDeathSequenceAction sequenceAction in sequence.Actions)
            {
                sequenceAction.Initialize(bossEntity);
            }
        }

        private IEnumerator DeathSequenceCoroutine(BossDeathSequence sequence)
        {
            EnableControlling(false);
            sequenceDone = false;
            elapsedTime = 0f;
            
            // Each frame the actions are checked in list order. An action runs on the first frame
            // its delay is reached: for example, delays 0 and 1.5 run on the first frame and about
            // 1.5 seconds later.
            while (!sequenceDone)
            {
                foreach (BossDeathSequenceAction sequenceAction in sequence.Actions)
                {
                    if (sequenceAction.Executed)
                    {
                        continue;
                    }
                    if (elapsedTime >= sequenceAction.ExecuteDelay)
                    {
                        sequenceAction.Execute();
                    }
                }

                // This check comes after the actions, so an action whose delay equals the end
                // delay still runs on the final frame.
                if (elapsedTime >= sequence.EndSequenceDelay)
                {
                    sequenceDone = true;
                    EnableControlling(true);
                    yield break;
                }

                yield return null;
                // Time is added after the yield, so the first pass sees zero elapsed time and
                // zero-delay actions run at once.
                elapsedTime += Time.deltaTime;
            }
        }

        private void EnableControlling(bool enable)
        {
            // Disabling control also stops the camera from following, and enabling resumes it.
            Contexts.sharedInstance.game.cameraMainCameraEntity.isCameraStopFollowing = !enable;
            PlayerCutsceneHelper.SetAllPlayersControlsEnabled(LOCK_REASON, enable);
        }
    }
}
