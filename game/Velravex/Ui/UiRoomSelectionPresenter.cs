/*
 * Builds a room-selection map from the current run's map rows, joins rooms with lines, and lets
 * every player entity steer and vote on the next room. It opens once, on the first room-selection
 * event while no run is stored, and Show builds the rooms before the player presenters, which
 * receive the shared room list. Each selection switch recomputes which lines and rooms are
 * reachable from rooms backed by a strict majority of players. A confirmed majority choice stops
 * all input, hides the view and only then requests the room change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
	public class UiRoomSelectionPresenter : UiPresenter, IAnyUiRoomSelectionListener
	{
		[SerializeField]
		UiRoomSelectionView view;
		[SerializeField]
		UiRoomSelectionPlayerPresenter playerPresenterPrefab;
		[SerializeField]
		UiLine linePrefab;
		[SerializeField]
		UiRoomSelectionRoomOptionsPresenter selectableRoomPrefab;
		[SerializeField]
		UiRoomSelectionRoomOptionsPresenter nonSelectableRoomPrefab;
		/// <summary>
		/// Only assigned when still null, so any later selection event is ignored while a run is
		/// stored.
		/// </summary>
		StateEntity currentRun;
		readonly List<UiRoomSelectionPlayerPresenter> playerPresenters = new List<UiRoomSelectionPlayerPresenter>(4);
		readonly List<UiRoomSelectionRoomOptionsPresenter> roomPresenters = new List<UiRoomSelectionRoomOptionsPresenter>();
		readonly List<UiLine> visitableLines = new List<UiLine>();
		/// <summary>
		/// Guards the recursion in UpdatePath against walking a node twice during one refresh.
		/// </summary>
		readonly List<UiRoomSelectionRoomPresenter> visitedNodes = new List<UiRoomSelectionRoomPresenter>();
		/// <summary>
		/// Keys are each line's NextNode; UpdatePath follows these lists outward from a voted room.
		/// </summary>
		readonly Dictionary<UiRoomSelectionRoomPresenter, List<UiLine>> linesStartingWithNode = new Dictionary<UiRoomSelectionRoomPresenter, List<UiLine>>();
		int selectedRoomId;

		protected override void RegisterListeners()
		{
			CreateListener()
				.AddAnyUiRoomSelectionListener(this);
			Hide();
		}

		public void OnAnyUiRoomSelection(UiEntity entity, StateEntity run)
		{
			if (currentRun == null)
			{
				currentRun = run;
				gameObject.SetActive(true);
				Show();
			}
		}

		void Show()
		{
			// StartCoroutine runs CreateRooms up to its first yield at once, so roomPresenters is
			// filled before CreatePlayers passes it to each player presenter.
			StartCoroutine(CreateRooms());
			CreatePlayers();
		}

		void Hide()
		{
			gameObject.SetActive(false);
		}

		IEnumerator CreateRooms()
		{
			roomPresenters.ForEach(x => Destroy(x.gameObject));
			roomPresenters.Clear();

			List<UiRoomSelectionRowView> rows = CreateRows();
			// Lines are drawn and paths highlighted one frame after the rows are created.
			yield return null;
			CreateLines(rows);
			OnSelectionSwitched();
			view.ScrollToActive();
		}

		List<UiRoomSelectionRowView> CreateRows()
		{
			var runMapRows = currentRun.runMap.Value.Rows;
			var currentNode = currentRun.runCurrentMapNode.Value;

			List<UiRoomSelectionRowView> rowsViews = new List<UiRoomSelectionRowView>();
			// Rows are walked from the last map row down, so index 0 of the result holds the last
			// map row.
			for (int i = runMapRows.Count - 1; i >= 0; i--)
			{
				var row = CreateRowWithDecorations(runMapRows, i, currentNode, rowsViews);
				rowsViews.Add(row);
			}
			return rowsViews;
		}

		UiRoomSelectionRowView CreateRowWithDecorations(IReadOnlyList<RunMapRow> runMapRows, int i, RunMapNode currentNode, List<UiRoomSelectionRowView> rowsViews)
		{
			// The row after the current node's row is the selectable one; with the current node in
			// row 2, map row 3 is selectable. It is built twice: a plain copy is added to the list
			// first, then the selectable row.
			bool isCurrentRowSelectableRow = i == currentNode.Row + 1;

			UiRoomSelectionRowView visualRowAbove = null;
			if (isCurrentRowSelectableRow)
			{
				visualRowAbove = CreateRow(false, runMapRows[i].Nodes, currentNode, null);
				rowsViews.Add(visualRowAbove);
			}

			var row = CreateRow(isCurrentRowSelectableRow, runMapRows[i].Nodes, currentNode, visualRowAbove);

			// Virtual rows are added unless the selectable row is the final map row.
			if (isCurrentRowSelectableRow && i < runMapRows.Count - 1)
			{
				row.AddVirtualRows(nonSelectableRoomPrefab);
			}

			return row;
		}

		UiRoomSelectionRowView CreateRow(bool isCurrent, IReadOnlyList<RunMapNode> nodes, RunMapNode currentNode, UiRoomSelectionRowView visualRowAbove)
		{
			var rowGameObject = view.CreateRow(isCurrent);
			for (int j = 0; j < nodes.Count; j++)
			{
				var node = nodes[j];
				var isReachable = currentNode.NextNodes.Contains(node);
				var roomViewPrefab = GetRoomIconPrefab(node, isCurrent, isReachable);
				var room = Instantiate(roomViewPrefab, rowGameObject.NodeContainer);

				room.Init(node);
				rowGameObject.AddNode(room, node.Column, false);

				if (room is UiRoomSelectionRoomOptionsPresenter selectableRoom && isReachable)
				{
					// Child j of the copy row matches node j because both rows are built from the
					// same node list in the same order.
					selectableRoom.VisualNodeAbove = visualRowAbove.NodeContainer.GetChild(j).GetComponent<UiRoomSelectionRoomPresenter>();
					roomPresenters.Add(selectableRoom);
				}
			}

			return rowGameObject;
		}

		/// <summary>
		/// On the selectable row, nodes the current node links to get the selectable prefab and the
		/// rest the non-selectable one; every other row uses the room's own icon.
		/// </summary>
		UiRoomSelectionRoomPresenter GetRoomIconPrefab(RunMapNode n, bool isCurrent, bool isReachable)
		{
			if (isCurrent)
			{
				if (!isReachable)
				{
					return nonSelectableRoomPrefab;
				}
				return selectableRoomPrefab;
			}
			return n.Room.RoomIconPrefab;
		}

		void CreateLines(List<UiRoomSelectionRowView> rowsViews)
		{
			visitableLines.Clear();
			linesStartingWithNode.Clear();
			// Pairs each row with the one before it in the list, trying a line for every pair of
			// their nodes.
			for (int i = rowsViews.Count - 1; i >= 0; i--)
			{
				if (rowsViews.HasIndex(i - 1))
				{
					var previousRow = rowsViews[i - 1];
					rowsViews[i].NodesViews
						.ForEach(n =>
						{
							previousRow.NodesViews.ForEach(v => CreateLine(n, v, previousRow.LineContainer));
						});
				}
			}
		}

		void CreateLine(UiRoomSelectionRoomPresenter currentNode, UiRoomSelectionRoomPresenter previousNode, Transform container)
		{
			// A line is kept only if the lower node links to the upper one, or both views show the
			// same node, which joins the selectable row to its plain copy.
			if (!currentNode.NodeData.NextNodes.Contains(previousNode.NodeData)
				&& (object)previousNode.NodeData != (object)currentNode.NodeData)
			{
				return;
			}
			var line = Instantiate(linePrefab, container);
			view.SetupLine(line, currentNode, previousNode);
			// Only lines from unvisited nodes take part in highlighting.
			if (!currentNode.IsVisited)
			{
				visitableLines.Add(line);
				if (!linesStartingWithNode.ContainsKey(line.NextNode))
				{
					linesStartingWithNode.Add(line.NextNode, new List<UiLine>());
				}
				linesStartingWithNode[line.NextNode].Add(line);
			}
		}

		void CreatePlayers()
		{
			playerPresenters.ForEach(x => Destroy(x.gameObject));
			playerPresenters.Clear();

			var players = GameContext.GetGroup(GameMatcher.Player).GetEntities();
			for (int i = 0; i < players.Length; i++)
			{
				var presenter = Instantiate(playerPresenterPrefab, transform);
				playerPresenters.Add(presenter);
				presenter.Init(players[i].player.PlayerId, roomPresenters);
				presenter.OnGoUp += HandleGoUp;
				presenter.OnGoDown += HandleGoDown;
				presenter.OnSelectionSwitched += OnSelectionSwitched;
				presenter.OnTryRoomSelect += HandleTryRoomSelection;
			}
		}

		bool EnoughPlayersAgree(int playersCount, int presentPlayersCount)
		{
			// Strict majority: with 4 players, 2 agreeing gives 2 > 2, false, so 3 are needed;
			// with 3 players, 2 suffice.
			return presentPlayersCount > (playersCount / 2f);
		}

		void OnSelectionSwitched()
		{
			visitedNodes.Clear();
			var playersCount = playerPresenters.Count;

			// Everything is reset to non-reachable first, so only paths from currently backed
			// rooms stay lit.
			visitableLines.ForEach(l =>
			{
				l.NextNode.SetReachable(false);
				l.CurrentLineState = UiLine.LineState.NON_REACHABLE;
			});

			foreach (var r in roomPresenters.Where(r => EnoughPlayersAgree(playersCount, r.ChildrenCount)))
			{
				UpdatePath(r);
			}
			visitableLines.ForEach(l => l.RefreshColor());
		}

		void UpdatePath(UiRoomSelectionRoomPresenter presenter)
		{
			// Stops at nodes with no outgoing visitable lines and at nodes already walked in this
			// refresh.
			if (!linesStartingWithNode.ContainsKey(presenter) || visitedNodes.Contains(presenter))
			{
				return;
			}

			visitedNodes.Add(presenter);
			foreach (var line in linesStartingWithNode[presenter])
			{
				line.NextNode.SetReachable(true);
				line.CurrentLineState = UiLine.LineState.REACHABLE;
				if (line.PreviousNode != null)
				{
					UpdatePath(line.PreviousNode);
				}
			}
		}

		void HandleGoUp()
		{
			view.ScrollToNext();
		}

		void HandleGoDown()
		{
			view.ScrollToPrevious();
		}

		void HandleTryRoomSelection(UiRoomSelectionPlayerPresenter uiRoomSelectionPlayerPresenter)
		{
			// Selection only counts while the active row is focused; otherwise the view scrolls
			// back to it.
			if (view.IsFocusedOnActiveRow)
			{
				uiRoomSelectionPlayerPresenter.SelectCurrentRoom();
				selectedRoomId = GetSelectedRoomId();
				if (selectedRoomId >= 0)
				{
					// Input is stopped before the hide animation, and the room change request is
					// created only in the hide callback.
					playerPresenters.ForEach(p => p.UnregisterInput());

					view.Hide(() =>
					{
						GameContext.CreateEntity().AddManagementChangeRoomRequest(selectedRoomId);
					});
				}
			}
			else
			{
				view.ScrollToActive();
			}
		}

		int GetSelectedRoomId()
		{
			var playersCount = playerPresenters.Count;
			// Players without a selection count as -1 and the largest group wins, the first group
			// found on ties; choices [2, 2, -1, 5] give room 2 with two votes, which with 4
			// players falls short and returns -1.
			var mostlySelectedRoomId = playerPresenters
				.Select(p => p.IsRoomSelected ? p.SelectedRoomIndex : -1)
				.GroupBy(s => s)
				.OrderByDescending(s => s.Count())
				.First().Key;

			var presentPlayersCount = playerPresenters.Count(p => p.IsRoomSelected && p.SelectedRoomIndex == mostlySelectedRoomId);

			if (mostlySelectedRoomId < 0)
			{
				return mostlySelectedRoomId;
			}

			if (EnoughPlayersAgree(playersCount, presentPlayersCount))
			{
				return mostlySelectedRoomId;
			}

			return -1;
		}
	}
}
