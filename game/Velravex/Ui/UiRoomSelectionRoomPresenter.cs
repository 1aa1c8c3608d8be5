/*
 * Shows one room node on the run map: its name, whether it is reachable, visited and rare, and a
 * fire whose color follows the reachable state. Init is called first because it stores the node
 * that NodeData and IsVisited read and sets the starting icons, fade and name scale.
 * UpdateRoomNameVisibility and PlaySelectedAnimation run DOTween animations on the name and on the
 * active view later.
 */
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Sirenix.OdinInspector;
using Velravex.Languages;

namespace Velravex.Ui 
{
    public class UiRoomSelectionRoomPresenter : SerializedMonoBehaviour
    {
        [SerializeField] protected TextMeshProUGUI roomNameText;
        
        [SerializeField] protected bool isNameStatic;
        
        [SerializeField] protected GameObject activeView;
        [SerializeField] private GameObject notReachableIcon;
        [SerializeField] private GameObject visitedIcon;
        [SerializeField] private RectTransform linePoint;
        
        /// <summary>
        /// Alpha given to the fadable icons when SetReachable(false) runs, which Init does for
        /// every visited node.
        /// </summary>
        [SerializeField, Range(0, 1)] private float visitedValue;
        
        [SerializeField] protected FireStarter fire;
        
        [SerializeField] protected List<GameObject> rareIndicators;
        [SerializeField] protected List<Image> fadableIcons;

        protected RunMapNode nodeData;
        public RunMapNode NodeData => nodeData;

        public RectTransform LinePoint => linePoint;

        public bool IsVisited => NodeData.IsReachable && NodeData.IsVisited && NodeData.IsReachable;

        /// <summary>
        /// Icons come straight from the node flags, so a node that is both unreachable and visited
        /// shows the not-reachable icon and the visited icon together.
        /// </summary>
        public virtual void Init(RunMapNode node)
        {
            nodeData = node;
            roomNameText.text = node.Room.Name;
            // A zero scale hides a non-static name until UpdateRoomNameVisibility grows it, while
            // a static name keeps its prefab scale.
            if(!isNameStatic) roomNameText.transform.localScale = Vector3.zero;
            
            notReachableIcon.SetActive(!node.IsReachable);
            activeView.SetActive(node.IsReachable);
            visitedIcon.SetActive(node.IsVisited);

            rareIndicators.ForEach(r => r.SetActive(node.Room.Rarity == Rarity.Rare));
            // Visited rooms are faded and get a red fire, and unvisited rooms stay fully opaque
            // with a blue fire.
            SetReachable(!node.IsVisited);
        }

        public virtual void SetReachable(bool reachable)
        {
            SetColor(reachable ? Color.white : new Color(1,1,1, visitedValue));
            
            // The fire is optional and its color is changed only while its GameObject is active.
            if(fire != null && fire.gameObject.activeSelf) fire.SetFireColor(reachable ? FireStarter.FireColor.Blue : FireStarter.FireColor.Red);
        }

        public void UpdateRoomNameVisibility(bool isVisible)
        {
            // A non-static name scales down to 0.3 before it is turned off, so it shrinks away
            // instead of vanishing at once.
            Vector3 targetScale = isVisible ? Vector3.one : Vector3.one * 0.3f;

            // Finishing any running tween first keeps a new scale tween from starting halfway
            // through the previous one.
            roomNameText.transform.DOComplete();
            // A static name is never deactivated here and its scale is never tweened.
            roomNameText.gameObject.SetActive(isVisible || isNameStatic);
            if(!isNameStatic) roomNameText.transform.DOScale(targetScale, 0.1f)
                .OnComplete(() => roomNameText.gameObject.SetActive(isVisible));
        }

        private void SetColor(Color color)
        {
            fadableIcons.ForEach(i => i.color = color);
        }

        public void PlaySelectedAnimation()
        {
            // Punch of 0.35 over 0.2 seconds with 10 vibrations and elasticity 1.
            activeView.transform.DOPunchScale(Vector3.one * 0.35f, 0.2f, 10, 1);
        }
    }
}
