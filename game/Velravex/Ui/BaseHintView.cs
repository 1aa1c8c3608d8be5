/*
 * Turns input-action hint data into what a hint widget shows. A view registers with
 * HintDataService one frame after being enabled and unregisters on disable. On each
 * OnHintTypeChanged it picks the entries for its configured action or actions and passes them to
 * the subclass's SetHintData. Changing PlayerId or the action asks the service to refresh it.
 */
namespace Velravex.Ui
{

	using System;

	using Rewired;

	using Sirenix.Utilities;

	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;

	using UnityEngine;

	public interface IHintListener
	{
		void OnHintTypeChanged(Dictionary<Actions, ActionHintData> hintData);
	}
	public abstract class BaseHintView : MonoBehaviour, IHintListener, Velravex.IHintListener
    {
        [SerializeField, ActionIdProperty(typeof(RewiredConsts.Action))] protected int hintAction;
        /// <summary>
        /// Used instead of hintAction when useMultiple is set; its order sets the order of the
        /// hints passed to SetHintData.
        /// </summary>
        [SerializeField, ActionIdProperty(typeof(RewiredConsts.Action))] protected int[] hintActions;
        [SerializeField] private bool allowNonControllingPlayer;
        [SerializeField] protected bool useMultiple;
        [SerializeField] private ControllerType noPlayerControllerType;

        /// <summary>
        /// -1 means no player; Init rejects that unless allowNonControllingPlayer is set.
        /// </summary>
        protected int controllingPlayerId = -1;

        protected abstract void SetHintData(List<ActionHintData> data);

        public bool UseMultiple => useMultiple;

        public int HintAction => hintAction;

        public int[] HintActions => hintActions;

        public int PlayerId
        {
            get => controllingPlayerId;
            set
            {
                controllingPlayerId = value;
                HintDataService.RefreshListener(this);
            }
        }

        public ControllerType NoPlayerControllerType => noPlayerControllerType;

        private void OnEnable()
        {
            StartCoroutine(Init());
        }

        private void OnDisable()
        {
            HintDataService.UnregisterListener(this);
        }

        protected virtual IEnumerator Init()
        {
            // Waiting one frame lets code that runs after OnEnable in the same frame set PlayerId
            // before the check below.
            yield return null;

            // Throwing here ends the coroutine before registration, so such a hint never receives
            // data.
            if (controllingPlayerId < 0 && !allowNonControllingPlayer)
            {
                throw new ArgumentException("THIS HINT DOESN'T HAVE REGISTERED PLAYER");
            }

            HintDataService.RegisterListener(this);
        }

        protected void EditorRefresh()
        {
            // Pulls data for NoPlayerControllerType directly, without registering with the
            // service.
            OnHintTypeChanged(HintDataService.GetHintData(NoPlayerControllerType));
        }

        public void SetNewAction(int actionId)
        {
            hintAction = actionId;
            HintDataService.RefreshListener(this);
        }

        public virtual void OnHintTypeChanged(Dictionary<Actions, ActionHintData> hintData)
        {
            SetHintData(GetHintData(hintData));
        }

        /// <summary>
        /// Multi mode adds one entry per hintActions element, so {3, 7} gives two entries in that
        /// order. Single mode adds hintAction only when it is above zero and otherwise returns an
        /// empty list.
        /// </summary>
        private List<ActionHintData> GetHintData(Dictionary<Actions, ActionHintData> hintData)
        {
            List<ActionHintData> data = new List<ActionHintData>();
            if (useMultiple)
            {
                hintActions.ForEach(h =>
                {
                    data.Add(HintViewHelper.GetSingleData(hintData, h));
                });
            }
            else
            {
                if (hintAction > 0)
                {
                    data.Add(HintViewHelper.GetSingleData(hintData, hintAction));
                }
            }

            return data;
        }
    }

    public static class HintViewHelper
    {
        public static string FormatText(List<ActionHintData> data, string localizationTerm)
        {
            var translation = VelravexLocalization.GetTranslation(localizationTerm, defaultIfNotExists: false);
            if (translation == null)
            {
                Debug.LogError("set localizationTerm and (or) provide localization term in I2Languages!");
                translation = "";
            }
            var hintText = data.Select(d => $"<sprite name={d.TextData}>")
                .ToArray();

            // Each hint fills the next placeholder, so a translation with {0} and {1} and two
            // hints gives two sprite tags in that order.
            return string.Format(translation, hintText);
        }

        public static ActionHintData GetSingleData(this Dictionary<Actions, ActionHintData> hintData, int action)
        {
	        var actionEnum = (Actions) action;
            // A missing action is logged and yields the type's default value instead of throwing.
            if (hintData.TryGetValue(actionEnum, out var data))
            {
                return data;
            }
            Debug.LogError($"can't find data for action = {actionEnum}");
            return default;
        }
    }
}
