/*
 * Fills an image by the ratio current/max and keeps a UI effect on while current is below max; for
 * example, 3 of 10 gives fill 0.3 with the effect on.
 */
using System;
using Coffee.UIExtensions;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
   [Serializable]
   public class UiPlayerSpecialCooldownView
   {
      [SerializeField]
      private Image fillImage;
      
      [SerializeField]
      private UIEffect uiEffect;

      public void Assert()
      {
      }

      public void Refresh(float current, float max)
      {
         var delta = current / max;
         fillImage.fillAmount = delta;
         uiEffect.enabled = current < max;
      }
   }
}
