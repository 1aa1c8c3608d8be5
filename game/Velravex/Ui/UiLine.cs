/*
 * Setup stores both rooms and end points and centres the line between them. RefreshColor maps
 * CurrentLineState to one of four serialized colours.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Line between two rooms of the room selection map, drawn from the previous room to the next
    /// one and coloured by its state.
    /// </summary>
    public class UiLine : MonoBehaviour
    {
        /// <summary>
        /// RefreshColor maps each value to the serialized colour declared in the same position
        /// below.
        /// </summary>
        public enum LineState
        {
            REACHABLE,
            NON_REACHABLE,
            Color,
            Color2
        }

        [SerializeField] private Graphic graphic;
        [SerializeField] private Color reachableColor = UnityEngine.Color.white;
        [SerializeField] private Color nonReachableColor = UnityEngine.Color.gray;
        [SerializeField] private Color color = UnityEngine.Color.white;
        [SerializeField] private Color color2 = UnityEngine.Color.gray;

        /// <summary>
        /// Setting this does not recolour the line; RefreshColor must be called afterwards to apply
        /// it.
        /// </summary>
        public LineState CurrentLineState { get; set; }
        public UiRoomSelectionRoomPresenter PreviousNode { get; private set; }
        public UiRoomSelectionRoomPresenter NextNode { get; private set; }
        public Vector3 StartPoint { get; private set; }
        public Vector3 EndPoint { get; private set; }

        public void Setup(Vector3 startPoint, Vector3 endPoint, UiRoomSelectionRoomPresenter previousNode,
            UiRoomSelectionRoomPresenter nextNode)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
            PreviousNode = previousNode;
            NextNode = nextNode;
            // This is the midpoint of the two points: a start of (0,0,0) and an end of (4,2,0)
            // place the line at (2,1,0).
            transform.position = (startPoint + endPoint) * 0.5f;
        }

        /// <summary>
        /// Applies the colour of the current state.
        /// </summary>
        public void RefreshColor()
        {
            // Without a graphic nothing is coloured, but the state stays stored.
            if (graphic == null)
            {
                return;
            }

            switch (CurrentLineState)
            {
                case LineState.REACHABLE:
                    graphic.color = reachableColor;
                    break;
                case LineState.NON_REACHABLE:
                    graphic.color = nonReachableColor;
                    break;
                case LineState.Color:
                    graphic.color = color;
                    break;
                case LineState.Color2:
                    graphic.color = color2;
                    break;
            }
        }
    }
}
