/*
 * Death-sequence step that moves the main camera to the boss. Initialize stores the boss position
 * when the sequence starts. Execute stops camera following, then tweens the camera to that
 * position plus an offset and its orthographic size to a set value.
 */
using System;
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ShowBossAction : BossDeathSequenceAction
    {
        [SerializeField] private Vector2 originalPositionOffset;
        [SerializeField] private Ease cameraPositionChangeEase;
        [SerializeField] private float cameraPositionChangeSpeed;

        [SerializeField] private float atBossCameraSize;
        [SerializeField] private Ease cameraSizeChangeEase;
        [SerializeField] private float cameraSizeChangeSpeed;

        private Vector2 bossPosition;
        
        public override void Initialize(GameEntity bossEntity)
        {
            // The position is captured at sequence start, so later boss movement is not tracked.
            bossPosition = bossEntity.position.Value;
        }

        public override void Execute()
        {
            base.Execute();
            
            Contexts.sharedInstance.game.cameraMainCameraEntity.isCameraStopFollowing = true;
            Camera cameraMainCamera = Contexts.sharedInstance.game.cameraMainCamera.Value;
            Vector2 newCameraXy = bossPosition + originalPositionOffset;
            // Keeps the camera's current z, so only x and y change.
            Vector3 newCameraPosition = new Vector3(newCameraXy.x, newCameraXy.y, cameraMainCamera.transform.position.z);
            // With SetSpeedBased, DOTween treats the second argument as a speed rather than a
            // duration, for both the move and the size tweens.
            cameraMainCamera.transform.DOMove(newCameraPosition, cameraPositionChangeSpeed).SetSpeedBased().SetEase(cameraPositionChangeEase);
            cameraMainCamera.DOOrthoSize(atBossCameraSize, cameraSizeChangeSpeed).SetSpeedBased().SetEase(cameraSizeChangeEase);
        }
    }
}
