/*
 * Shows hint icons as sprites on UI images: one image in single mode, or a list of images in multi
 * mode.
 */
namespace Velravex.Ui
{
	using System.Collections.Generic;
	using System.Linq;

	using UnityEngine;
	using UnityEngine.UI;

	public class ImageHintView : BaseHintView
    {
        [SerializeField] private Image hintImage;
        [SerializeField] private List<Image> hintImages;

        public List<Image> HintImages => hintImages;
                
        protected override void SetHintData(List<ActionHintData> data)
        {   
            if (useMultiple)
            {
                // Images are paired with data by index, so data needs at least as many entries as
                // hintImages has.
                for (int i=0; i<hintImages.Count; i++)
                {
                    hintImages[i].sprite = data[i].IconData;
                }
                return;
            }
            // Data is empty when hintAction is 0 or below, so no sprite is shown then.
            hintImage.sprite = data.Count > 0 ? data[0].IconData : null;
        }
    }
}
