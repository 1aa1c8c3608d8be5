/*
 * Fills a text's placeholders once, when enabled, with a sprite tag for each configured controller
 * type and action pair, without registering for hint changes.
 */
namespace Velravex.Ui
{
	using TMPro;
	using I2.Loc;
	using System;

	using System.Collections.Generic;
	using System.Linq;

	using Rewired;

	using UnityEngine;

	[ExecuteAfter(typeof(Localize))]
	public class StaticTextHintView : MonoBehaviour
	{
		[SerializeField] private TextMeshProUGUI text;
		[SerializeField] private List<HintInfo> hintsInfo;

		[Serializable]
		private class HintInfo
		{
			[SerializeField] private ControllerType controllerType;
			[SerializeField, ActionIdProperty(typeof(RewiredConsts.Action))] private int action;
			public ControllerType ControllerType => controllerType;
			public int Action => action;
		}
		
		private void OnEnable()
		{
			var hintEmotes = hintsInfo.Select(d => string.Format("<sprite name={0}>", HintDataService.GetHintData(d.ControllerType).GetSingleData(d.Action).TextData)).ToArray();
			// The text is its own format: entry i fills {i}, and placeholders filled here are gone
			// on later enables.
			text.text = string.Format(text.text, hintEmotes);
		}
	}
	
}
