/*
 * Plays the Spine logo animation with its sound, and once the logo animation completes, fades the
 * title screen in. IsTitleVisible turns true only after that 0.3 second fade finishes.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using DG.Tweening;
using UnityEngine.Video;
namespace Velravex{
    public class SplashView : MonoBehaviour{
        [SerializeField] SkeletonGraphic logoSkeleton;
        [SerializeField] CanvasGroup titleScreenPart;
        [SerializeField] GameObject anyButtonText;
        [SerializeField, SoundGroupWrapper] string logoSound;
        public bool IsTitleVisible { get; private set; }
        IEnumerator Start(){
            // Keeps the title hidden until the logo animation has finished.
            titleScreenPart.alpha = 0;
            yield return null;
            yield return null;
            logoSkeleton.gameObject.SetActive(true);
            AudioWrapper.PlaySound(logoSound);
            // The handler is subscribed only after the logo is activated and its sound has
            // started, and Complete can fire more than once.
            logoSkeleton.AnimationState.Complete += ShowTitlePart;
        }
        public void ActivateAnyButtonText(){
            anyButtonText.gameObject.SetActive(true);
        }
        public void Hide(){
            this.gameObject.SetActive(false);
        }
        void ShowTitlePart(Spine.TrackEntry entry){
            // Fades alpha from 0 to 1 over 0.3 seconds.
            titleScreenPart.DOFade(1,0.3f).OnComplete(()=>{
                IsTitleVisible = true;
            });
        }
    }
}
