using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Velravex;
using Object = UnityEngine.Object;
using Velravex.Ui;

namespace Velravex.Host
{
    /// <summary>The screens' parts that the players' panels, markers, counters and hints need.</summary>
    public static partial class Scenes
    {
        /// <summary>
        /// The pause screen: one info slot per possible player, each with its weapons (two slots and the locked mark),
        /// special and perks panels (one perk view the panel copies), and the blessings beside them (four elements).
        /// The elements are linked for the UI arrows: the two weapons left and right, down to the special, down to
        /// the first perk, down to the blessings, which run left and right.
        /// </summary>
        private static void PauseScreen(GameObject go, Component presenter)
        {
            UiBlessingsInfoPresenter blessings = (UiBlessingsInfoPresenter)Field(presenter, "blessingsInfoPresenter").GetValue(presenter);
            List<UiPauseBasicElement> blessingElements = Enumerable.Range(0, 4).Select(i => Child<UiPauseBasicElement>(blessings.gameObject, "Blessing" + i)).ToList();
            Set(blessings, "elements", blessingElements);
            for (int i = 0; i < blessingElements.Count; i++)
            {
                Link(blessingElements[i], left: i > 0 ? blessingElements[i - 1] : null, right: i < blessingElements.Count - 1 ? blessingElements[i + 1] : null);
            }

            Set(presenter, "playersInfos", Enumerable.Range(0, 4).Select(i =>
            {
                GameObject info = ChildOf(go.transform, "PlayerInfo" + i);
                UiPlayerInfoWeaponsPresenter weapons = Child<UiPlayerInfoWeaponsPresenter>(info, "Weapons");
                UiPlayerInfoSpecialsPresenter specials = Add<UiPlayerInfoSpecialsPresenter>(ChildOf(info.transform, "Specials"));
                UiPlayerInfoSpecialView special = Child<UiPlayerInfoSpecialView>(specials.gameObject, "Special");
                Set(specials, "specialView", special);
                AutoFill(specials);
                UiPlayerInfoPerksPresenter perks = Add<UiPlayerInfoPerksPresenter>(ChildOf(info.transform, "Perks"));
                GameObject perksContainer = ChildOf(perks.transform, "Container");
                UiPauseBasicElement perk = Child<UiPauseBasicElement>(perksContainer, "Perk");
                Set(perks, "perksContainer", perksContainer.transform);
                Set(perks, "perkViews", new List<UiPauseBasicElement> { perk });
                AutoFill(perks);

                UiPauseElement first = (UiPauseElement)Field(weapons, "firstWeaponView").GetValue(weapons);
                UiPauseElement second = (UiPauseElement)Field(weapons, "secondWeaponView").GetValue(weapons);
                Link(first, right: second, down: special);
                Link(second, left: first, down: special);
                Link(special, up: first, down: perk);
                Link(perk, up: special, down: blessingElements[0]);

                UiPlayerInfoPresenter player = Add<UiPlayerInfoPresenter>(info, ("panels", new List<UiGameplayPausePanelPresenter> { weapons, specials, perks }));
                AutoFill(player);
                return player;
            }).ToList());
            // The screen's hint: back to the game, a localized text around the button.
            GameObject resume = ChildOf(go.transform, "ResumeHint");
            TMPro.TextMeshProUGUI resumeText = resume.AddComponent<TMPro.TextMeshProUGUI>();
            Set(presenter, "buttonHints", new List<BaseHintView> { Add<LocalizedTextHintView>(resume, ("hintText", resumeText),
                ("hintAction", (int)Actions.UICANCEL), ("allowNonControllingPlayer", true), ("localizationTerm", "UI/RESUME_HINT")) });
        }

        /// <summary>
        /// A button hint for one action: a text that shows the action's button for the player controlling the screen,
        /// a localized hint without localization (its text just the button), so it is filled again for each player.
        /// </summary>
        private static BaseHintView Hint(GameObject parent, string name, Actions action)
        {
            GameObject go = ChildOf(parent.transform, name);
            TMPro.TextMeshProUGUI text = go.AddComponent<TMPro.TextMeshProUGUI>();
            return Add<LocalizedTextHintView>(go, ("hintText", text), ("hintAction", (int)action), ("allowNonControllingPlayer", true),
                ("useLocalization", false));
        }

        /// <summary>A button hint for one action that shows the button's icon.</summary>
        private static BaseHintView ImageHint(GameObject parent, string name, Actions action)
        {
            GameObject go = ChildOf(parent.transform, name);
            ImageHintView hint = Add<ImageHintView>(go, ("hintAction", (int)action), ("allowNonControllingPlayer", true));
            AutoFill(hint);
            return hint;
        }

        /// <summary>The controls overlay's list of one controller type's buttons: interact, alternative interact, cancel.</summary>
        private static void ControlsHints(GameObject container, Rewired.ControllerType controllerType)
        {
            GameObject go = ChildOf(container.transform, "Buttons");
            TMPro.TextMeshProUGUI text = go.AddComponent<TMPro.TextMeshProUGUI>();
            text.text = "{0} Interact {1} Alternative {2} Cancel";
            System.Type infoType = typeof(StaticTextHintView).GetNestedType("HintInfo", System.Reflection.BindingFlags.NonPublic);
            System.Collections.IList infos = (System.Collections.IList)System.Activator.CreateInstance(typeof(List<>).MakeGenericType(infoType));
            foreach (Actions action in new[] { Actions.INTERACT, Actions.ALTERNATIVEINTERACT, Actions.CANCEL })
            {
                object info = System.Activator.CreateInstance(infoType, true);
                Set(info, "controllerType", controllerType);
                Set(info, "action", (int)action);
                infos.Add(info);
            }

            Add<StaticTextHintView>(go, ("text", text), ("hintsInfo", infos));
        }

        /// <summary>A class selector's regular and locked panels show the items' names (the detailed one their descriptions).</summary>
        private static void RegularPanels(ClassSelectorView selectorView)
        {
            foreach (string panel in new[] { "regularInfoView", "contentLockedInfoView" })
            {
                Component info = (Component)Field(selectorView, panel).GetValue(selectorView);
                foreach (string element in new[] { "weaponView", "specialItemView" })
                {
                    Object.DestroyImmediate(((Component)Field(info, element).GetValue(info)).gameObject);
                    Set(info, element, Child<ClassSelectorRegularElementView>(info.gameObject, element));
                }
            }
        }

        /// <summary>
        /// The room vote's player marker: its view (choosing and selected marks, the player's face) on the marker itself.
        /// </summary>
        private static void RoomVoteMarker(Component presenter)
        {
            Component marker = (Component)Field(presenter, "playerPresenterPrefab").GetValue(presenter);
            Object.DestroyImmediate(((Component)Field(marker, "view").GetValue(marker)).gameObject);
            UiRoomSelectionPlayerView view = marker.gameObject.AddComponent<UiRoomSelectionPlayerView>();
            Set(view, "characterIcon", new List<Image> { Child<Image>(marker.gameObject, "Icon") });
            AutoFill(view);
            Set(marker, "view", view);
        }

        /// <summary>The players' fight: its hit words always show, at one of three spots; an icon for each fighter.</summary>
        private static void FightScreen(Component presenter)
        {
            Component view = (Component)Field(presenter, "onomatopoeiaView").GetValue(presenter);
            Set(view, "showProbability", 1f);
            Set(view, "sprites", new[] { (Sprite)AssetFiles.Placeholder(typeof(Sprite), "Pow"), (Sprite)AssetFiles.Placeholder(typeof(Sprite), "Bam") });
            Set(view, "spotsToShow", Enumerable.Range(0, 3).Select(i => ChildOf(view.transform, "Spot" + i).transform).ToArray());
            // One icon per possible fighter.
            GameObject root = (GameObject)Field(presenter, "fightRoot").GetValue(presenter);
            Set(presenter, "fighterIcons", Enumerable.Range(0, 4).Select(i => Child<Image>(root, "Fighter" + i)).ToList());
        }

        /// <summary>An element's neighbours for the UI arrows.</summary>
        private static void Link(Selectable element, Selectable left = null, Selectable right = null, Selectable up = null, Selectable down = null)
        {
            element.navigation = new Navigation { mode = Navigation.Mode.Explicit, selectOnLeft = left, selectOnRight = right, selectOnUp = up, selectOnDown = down };
        }
    }
}
