/*
 * Run-end view that also shows or hides a restart button, driven by the presenter's check on
 * whether a restart is allowed.
 */
using UnityEngine;
 using UnityEngine.Serialization;

 namespace Velravex.Ui {
     public class UiGameOverView
       : UiBaseRunEndView {
        [SerializeField] 
        private GameObject restartGameButton; 

        public void UpdateRestartButtonVisibility(bool visible) {
            restartGameButton.SetActive(visible); 
        } 
     }
 }
