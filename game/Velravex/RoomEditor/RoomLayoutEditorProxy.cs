/*
 * Holds the scene references a room layout editor needs: the default layout, the layouts catalog,
 * generator data, layout and floor tilemaps, the gameplay camera and a saw trap prefab. Each
 * reference is exposed through a getter-only property.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Tilemaps;

namespace Velravex.RoomEditor
{
    public class RoomLayoutEditorProxy : MonoBehaviour
    {
        [SerializeField]
        private RoomLayout defaultLayout;

        [SerializeField]
        private RoomLayoutsCatalog layoutsCatalog;

        [SerializeField]
        private ElementsGeneratorData elementsData;

        [SerializeField]
        private ContainersGeneratorData containers;

        [SerializeField]
        private List<Tilemap> layoutTilemaps;

        [SerializeField]
        private List<Tilemap> floorTilemaps;

        [SerializeField]
        private GameObject gameplayCamera;

        [SerializeField]
        private SawSetupReference sawTrapPrefab;

        public RoomLayout DefaultLayout => defaultLayout;

        public RoomLayoutsCatalog LayoutsCatalog => layoutsCatalog;

        public ElementsGeneratorData ElementsData => elementsData;

        public ContainersGeneratorData Containers => containers;

        /// <summary>
        /// The getter hands out the serialized list itself, so a caller that changes its contents
        /// changes this component's list.
        /// </summary>
        public List<Tilemap> LayoutTilemaps => layoutTilemaps;

        public List<Tilemap> FloorTilemaps => floorTilemaps;

        public GameObject GameplayCamera => gameplayCamera;

        public SawSetupReference SawTrapPrefab => sawTrapPrefab;
    }
}
