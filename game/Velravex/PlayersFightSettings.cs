/*
 * Holds serialized point rules for a players fight: points to win, and points for correct and
 * wrong answers. It exposes them read-only and registers itself as a component on the state
 * settings entity.
 */
using UnityEngine;

namespace Velravex
{
    public class PlayersFightSettings : StateSettings
    {
        [SerializeField] private int pointsToWin;
        [SerializeField] private int correctAnswerPoints;
        [SerializeField] private int wrongAnswerPoints;

        public int PointsToWin => pointsToWin;

        public int CorrectAnswerPoints => correctAnswerPoints;

        public int WrongAnswerPoints => wrongAnswerPoints;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddPlayersFightSettings(this);
        }
    }
}
