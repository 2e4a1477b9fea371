/*
 * Runs a filtered, sorted hero grid page that reuses hero cell objects across visits. DoOpen
 * restores the filter and scroll offset from page options, builds one cell per hero in
 * StaticData.heroList_Handle (taken from a pool keyed by hero id where possible), then calls
 * Refresh. Refresh sorts the cells by weight and then splits them. Cells with weight 1 or more go
 * in the lockObj grid, lower weights go in the lockObjTest grid below it, and cells the filter
 * hides wait under tempGameObj. The lockObjClone marker sits between the two grids. Every cell's
 * name must stay its hero id, because IsItemShow and SortItems parse it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Battle;

namespace UI
{
	public class HeroList : Page
	{
		/// <summary>
		/// Prefab used for heroes whose isGain is true; the code expects it to carry a
		/// HeroListItem_1.
		/// </summary>
		public GameObject cellUpgradeHeroOjb;
		/// <summary>
		/// Prefab used for heroes whose isGain is false; the code expects it to carry a
		/// HeroListItem_2.
		/// </summary>
		public GameObject cellUncompletedHeroOjb;
		public GameObject cellSpareHeroObj;

		public System.Collections.Generic.List<GameObject> heroItems = new List<GameObject>();
		public UIScrollView GridScrollView;
		/// <summary>
		/// Inactive holding parent for every cell the current filter hides or that is not yet laid
		/// out.
		/// </summary>
		public GameObject tempGameObj;
		/// <summary>
		/// Marker shown between the two grids whenever fewer cells were placed in lockObj than
		/// there are heroes in total.
		/// </summary>
		public GameObject lockObjClone;
		/// <summary>
		/// Grid for cells with a sort weight of 1 or more; its Height sets the row height for the
		/// layout maths.
		/// </summary>
		public GameObject lockObj;
		public float startHeight;
		public float gridItemLenth;
		/// <summary>
		/// Grid for cells with a sort weight below 1; Refresh moves it below lockObj's last row.
		/// </summary>
		public GameObject lockObjTest;
		public List<GameObject> controlButton;
		/// <summary>
		/// Filter index: 0 shows all, 1 front, 2 middle, 3 rear; it is written back to options as
		/// "subPage".
		/// </summary>
		private int CurrentSelectButton;
		/// <summary>
		/// Scroll offset read from options on open and only reapplied to the panel in OnDisable.
		/// </summary>
		private float savedOffset;
		public GameObject extraObj;

		/// <summary>
		/// All four tab buttons share one handler, which reads the tab index from the button's
		/// name, so controlButton needs at least four entries named "0" to "3".
		/// </summary>
		private void Start()
		{
			UIEventListener.Get(controlButton[0]).onClick = OnCheckListToggle;
			UIEventListener.Get(controlButton[1]).onClick = OnCheckListToggle;
			UIEventListener.Get(controlButton[2]).onClick = OnCheckListToggle;
			UIEventListener.Get(controlButton[3]).onClick = OnCheckListToggle;
		}

		/// <summary>
		/// Hands each cell back to the shared pool under its hero id, so a later InitItemFromPool
		/// for the same hero can reuse it instead of instantiating.
		/// </summary>
		public override void OnMemoryPageDestory()
		{
			StaticPool pool = StaticPool.GetPool("HeroListItemPool");

			foreach (GameObject currentObj in heroItems)
			{
				if (currentObj.GetComponent<HeroListItem_1>() != null)
				{
					pool.Push(currentObj.GetComponent<HeroListItem_1>().GetHeroID(), currentObj);
				}

				if (currentObj.GetComponent<HeroListItem_2>() != null)
				{
					pool.Push(currentObj.GetComponent<HeroListItem_2>().GetHeroID(), currentObj);
				}
			}
		}

		/// <summary>
		/// Parks every cell and the marker under tempGameObj so they leave the grids before the
		/// page is hidden.
		/// </summary>
		private void OnDisable()
		{
			foreach (GameObject currentObj in heroItems)
			{
				currentObj.transform.parent = tempGameObj.transform;
			}

			lockObjClone.transform.parent = tempGameObj.transform;
			// Restores the offset saved at open time, then refreshes the scroll bars and position
			// so they agree with it.
			GridScrollView.panel.clipOffset = savedOffset;
			GridScrollView.UpdateScrollbars();
			GridScrollView.UpdatePosition();
		}


		/// <summary>
		/// If the guide was waiting for a click on this page, the flag is cleared before the guide
		/// is hidden, so closing does not leave the guide waiting.
		/// </summary>
		protected override void DoClose()
		{
			if (GuideManager.Instance.waitingTargetClickCompleted)
			{
				GuideManager.Instance.waitingTargetClickCompleted = false;
			}

			GuideManager.Instance.HideGuide();
		}

		protected override void DoOpen()
		{
			Debug.Log("Hero List DoOpen");
			Debug.Log(creatParam);
			
			int subPage;

			// A missing "subPage" defaults to tab 0, which shows every hero.
			if (options.ContainsKey("subPage"))
			{
				subPage = Convert.ToInt32(options["subPage"]);
			}
			else
			{
				subPage = 0;
			}

			SelectSubPage(subPage);

			// The offset is only stored here; it takes effect when OnDisable runs.
			if (options.ContainsKey("offset"))
			{
				savedOffset = Convert.ToSingle(options["offset"]);
			}
			else
			{
				savedOffset = 0;
			}

			// StartCoroutine runs _Init up to its first yield at once, and _Init yields only at
			// its end, so heroItems is full before Refresh runs.
			StartCoroutine(_Init());
			Refresh();
		}

		#region DoReopen

		public override void DoReopen()
		{

		}

		protected override void SaveOptString()
		{
			// Both values go into options as strings and are parsed back by DoOpen on the next
			// open.
			options["offset"] = GridScrollView.panel.clipOffset.ToString();
			options["subPage"] = CurrentSelectButton.ToString();
		}

		#endregion

		public override void OnCoverPageRemove()
		{
			Debug.Log("OnCover remove   " + StaticData.userData.playerId);
			// The coroutine waits until the end of the frame before reading cell weights.
			StartCoroutine(_Refresh());
		}

		#region 设置英雄的类型

		/// <summary>
		/// Pops a pooled cell for heroID, builds a new one if the pool has none, and swaps it out
		/// if its component no longer matches the hero's state. For example, a pooled
		/// HeroListItem_2 cell for a hero that now has isGain true is destroyed and rebuilt from
		/// cellUpgradeHeroOjb.
		/// </summary>
		public GameObject InitItemFromPool(int heroID)
		{
			StaticPool pool = StaticPool.GetPool("HeroListItemPool");
			UIHero uiHero = UIHero.GetHeroById(heroID);
			// 从对象池里面取
			GameObject newItem = pool.Pop(heroID);

			// 池里面没有对应的
			if (newItem == null)
			{
				// 区分是英雄头像还是灰色聊天头像
				if (uiHero.isGain)
				{
					// 生成新的
					newItem = Instantiate(cellUpgradeHeroOjb) as GameObject;
					// 设置头像图片
					newItem.GetComponent<HeroListItem_1>().Init(uiHero.heroId);
					// 设置改头像对应的ID
					newItem.name = uiHero.heroId.ToString();
				}
				else
				{
					// 生成新的
					newItem = Instantiate(cellUncompletedHeroOjb) as GameObject;
					// 设置头像图片
					newItem.GetComponent<HeroListItem_2>().Init(uiHero.heroId);
					// 设置改头像对应的ID
					newItem.name = uiHero.heroId.ToString();
				}
			}

			else
			{

				// A pooled cell of the right type is kept as is, with no fresh Init call.
				if (uiHero.isGain && newItem.GetComponent<HeroListItem_1>() == null)
				{
					Destroy(newItem);

					// 生成新的
					newItem = Instantiate(cellUpgradeHeroOjb) as GameObject;
					// 设置头像图片
					newItem.GetComponent<HeroListItem_1>().Init(uiHero.heroId);
					// 设置改头像对应的ID
					newItem.name = uiHero.heroId.ToString();

				}
				else if (!uiHero.isGain && newItem.GetComponent<HeroListItem_2>() == null)
				{
					Destroy(newItem);

					// 生成新的
					newItem = Instantiate(cellUncompletedHeroOjb) as GameObject;
					// 设置头像图片
					newItem.GetComponent<HeroListItem_2>().Init(uiHero.heroId);
					// 设置改头像对应的ID
					newItem.name = uiHero.heroId.ToString();
				}
			}

			// Pooled and new cells alike are reset to unit scale and the local origin before the
			// caller reparents them.
			newItem.transform.localScale = Vector3.one;
			newItem.transform.localPosition = Vector3.zero;

			return newItem;
		}

		/// <summary>
		/// Places one cell by the same rules Refresh uses, weight first and filter second, but it
		/// neither positions the grids nor touches the marker.
		/// </summary>
		private void TransformHeroListItem(GameObject targetItem)
		{
			// Even a hidden cell is added to the grid here, after being parented under
			// tempGameObj.
			if (targetItem.GetComponent<HeroListCell>().GetSortWeight() >= 1)
			{
				if (IsItemShow(targetItem))
				{
					targetItem.transform.parent = lockObj.transform;
					targetItem.transform.localScale = Vector3.one; ;
				}
				else
				{
					targetItem.transform.parent = tempGameObj.transform;
					targetItem.transform.localScale = Vector3.one;
				}

				lockObj.GetComponent<SimpleGrid>().AddChild(targetItem);
			}
			else
			{
				if (IsItemShow(targetItem))
				{
					targetItem.transform.parent = lockObjTest.transform;
					targetItem.transform.localScale = Vector3.one;
				}
				else
				{
					targetItem.transform.parent = tempGameObj.transform;
					targetItem.transform.localScale = Vector3.one;
				}
				// 上阵英雄的列表排序完成之后再排序灰色碎片
				lockObjTest.GetComponent<SimpleGrid>().AddChild(targetItem);
			}
		}
		#endregion

		/// <summary>
		/// Fills heroItems in heroList_Handle order; the list is unsorted until Refresh calls
		/// SortItems.
		/// </summary>
		IEnumerator _Init()
		{
			DateTime _extraAssetDataBeginTime = ServerTimerTool.mgTimeNow;

			foreach (var currentHero in StaticData.heroList_Handle)
			{
				
				var currentHeroObj = InitItemFromPool(currentHero.heroId);

				currentHeroObj.transform.parent = tempGameObj.transform;
				currentHeroObj.transform.localScale = Vector3.one;
				// The name is reset to the hero id because IsItemShow and SortItems convert it
				// back to an int.
				currentHeroObj.name = currentHero.heroId.ToString();
				heroItems.Add(currentHeroObj);
			}
			
			TimeSpan _tSpan = (ServerTimerTool.mgTimeNow - _extraAssetDataBeginTime);
			yield break;
		}

		void Update()
		{

		}

		/// <summary>
		/// 判断该英雄是否应该出现在当前列表中
		/// </summary>
		/// <param name="gObj"></param>
		/// <returns></returns>
		private bool IsItemShow(GameObject gObj)
		{
			// The cell's name is parsed as a hero id and the hero's position is compared against
			// the tab. Any index other than 0 to 3 hides every cell.
			if (CurrentSelectButton == 0)
				return true;
			else if (CurrentSelectButton == 1)
			{
				UIHero tHero = UIHero.GetHeroById(Convert.ToInt32(gObj.name));
				if (tHero.position == PositionType.FRONT)
					return true;
				else
					return false;
			}
			else if (CurrentSelectButton == 2)
			{
				UIHero tHero = UIHero.GetHeroById(Convert.ToInt32(gObj.name));
				if (tHero.position == PositionType.MIDDLE)
					return true;
				else
					return false;
			}
			else if (CurrentSelectButton == 3)
			{
				UIHero tHero = UIHero.GetHeroById(Convert.ToInt32(gObj.name));
				if (tHero.position == PositionType.REAR)
					return true;
				else
					return false;
			}
			else
				return false;
		}

		private void Refresh()
		{
			// Sorting runs first because it can replace cells and reorder heroItems before they
			// are placed.
			SortItems();
			float tLockObjLocalY = 0;
			// 已经拥有的英雄数量
			int count = 0;

			// Both grids drop their previous children so that AddChild below rebuilds them from
			// scratch in sorted order.
			lockObj.GetComponent<SimpleGrid>().dataList.Clear();
			lockObjTest.GetComponent<SimpleGrid>().dataList.Clear();

			// 先确定英雄数量
			int heroNumber = 0;
			// Only owned cells that pass the filter add to the row count; lockObjTest's cells are
			// not counted.
			foreach (GameObject item in heroItems)
			{
				// 符合当前筛选的条件
				if (item.GetComponent<HeroListCell>().GetSortWeight() >= 1 && IsItemShow(item))
				{
					heroNumber++;
				}
			}

			// Two cells per row, rounded up: 5 visible cells give 5/2 + 1 = 3 rows, and 4 give 4/2
			// = 2.
			if(heroNumber%2 == 0)
				heroNumber = heroNumber / 2;
			else
				heroNumber = heroNumber/2 + 1;
			Debug.Log("LINE:"+ heroNumber);

			// The row height comes from the grid's Height. With 3 rows and a Height of 100,
			// MaxHeight is 300, and the marker sits at lockObj.y - 300 + 50 - 20.
			float MaxHeight = heroNumber*lockObj.GetComponent<SimpleGrid>().Height;
			tLockObjLocalY = lockObj.transform.localPosition.y - MaxHeight + lockObj.GetComponent<SimpleGrid>().Height/2 - 20;
			
			// The lower grid starts 40 units below the bottom of the upper grid's rows.
			lockObjTest.transform.localPosition = new Vector3(lockObj.transform.localPosition.x, lockObj.transform.localPosition.y - MaxHeight-40, 0);
			// Each cell goes to one of three parents: lockObj for a shown weight of 1 or more,
			// lockObjTest for a shown weight below 1, and tempGameObj at the origin for a hidden
			// cell. Hidden cells skip AddChild and the refresh.
			foreach (GameObject currentObj in heroItems)
			{
				
				if (currentObj.GetComponent<HeroListCell>().GetSortWeight() >= 1)
				{
					// 判断是否要显示这个英雄，应为有排序功能，英雄排序会收到筛选影响
					if (IsItemShow(currentObj))
					{

						currentObj.transform.parent = lockObj.transform;
						currentObj.transform.localScale = Vector3.one; ;
					}
					else
					{
						currentObj.transform.parent = tempGameObj.transform;
						currentObj.transform.localScale = Vector3.one;
						currentObj.transform.localPosition = Vector3.zero;
						continue;
					}
					lockObj.GetComponent<SimpleGrid>().AddChild(currentObj);

					if (currentObj.GetComponent<HeroListItem_1>() != null)
					{
						currentObj.GetComponent<HeroListItem_1>().Refresh();
					}
					else if (currentObj.GetComponent<HeroListItem_2>() != null)
					{
						currentObj.GetComponent<HeroListItem_2>().Refresh();
					}

					count++;
				}
				else
				{
					// 判断是否要显示这个英雄，应为有排序功能，英雄排序会收到筛选影响
					if (IsItemShow(currentObj))
					{

						currentObj.transform.parent = lockObjTest.transform;
						currentObj.transform.localScale = Vector3.one; ;
					}
					else
					{
						currentObj.transform.parent = tempGameObj.transform;
						currentObj.transform.localScale = Vector3.one;
						currentObj.transform.localPosition = Vector3.zero;
						continue;
					}

					lockObjTest.GetComponent<SimpleGrid>().AddChild(currentObj);

					currentObj.GetComponent<HeroListItem_2>().Refresh();
				}
			}

			
			// count holds only cells placed in lockObj, so with a filter on the marker appears
			// whenever fewer than all heroes pass. Only when every hero is shown in the upper grid
			// does it stay where it was.
			if (count >= UIHero.GetAllHeroData().Count)
				return;
			// The marker is moved under the scroll view and placed at the Y value computed above;
			// its X is kept.
			lockObjClone.SetActive(true);
			lockObjClone.transform.parent = GridScrollView.transform;
			lockObjClone.transform.localScale = Vector3.one;
			lockObjClone.transform.localPosition = new Vector3(lockObjClone.transform.localPosition.x, tLockObjLocalY, 0);
		}

		/// <summary>
		/// Layout run after a covering page is removed. It waits for the end of the frame before
		/// reading cell state. Unlike Refresh, it does not sort, and assumes four cells per row.
		/// </summary>
		IEnumerator _Refresh()
		{
			// After one frame, the same placement runs without SortItems, so heroItems keeps its
			// current order.
			yield return new WaitForEndOfFrame();

			lockObj.GetComponent<SimpleGrid>().dataList.Clear();
			lockObjTest.GetComponent<SimpleGrid>().dataList.Clear();

			float tLockObjLocalY;
			// 先确定英雄数量
			int count = 0;
			foreach (GameObject item in heroItems)
			{
				// 符合当前筛选的条件
				if (item.GetComponent<HeroListCell>().GetSortWeight() >= 1 && IsItemShow(item))
				{
					count++;
				}
			}

			// Four cells per row plus one extra row: 8 cells give (8/4 + 1) = 3 rows, and 7 give
			// 2. The marker goes straight to the bottom edge, without the half-row and 20-unit
			// shift Refresh uses.
			float MaxHeight = (count / 4 + 1) * lockObj.GetComponent<SimpleGrid>().Height;
			// lockObjTest is not moved here, so it stays where the last Refresh put it.
			tLockObjLocalY = lockObj.transform.localPosition.y - MaxHeight;

			// Counted again below, cell by cell, for the comparison with the total.
			count = 0;
			foreach (GameObject currentObj in heroItems)
			{
				if (currentObj.GetComponent<HeroListCell>().GetSortWeight() >= 1)
				{
					// 判断是否要显示这个英雄，应为有排序功能，英雄排序会收到筛选影响
					if (IsItemShow(currentObj))
					{

						currentObj.transform.parent = lockObj.transform;
						currentObj.transform.localScale = Vector3.one; ;
					}
					else
					{
						currentObj.transform.parent = tempGameObj.transform;
						currentObj.transform.localScale = Vector3.one;
						currentObj.transform.localPosition = Vector3.zero;
						continue;
					}
					lockObj.GetComponent<SimpleGrid>().AddChild(currentObj);

					if (currentObj.GetComponent<HeroListItem_1>() != null)
					{
						currentObj.GetComponent<HeroListItem_1>().Refresh();
					}
					else if (currentObj.GetComponent<HeroListItem_2>() != null)
					{
						currentObj.GetComponent<HeroListItem_2>().Refresh();
					}

					count++;
				}
				else
				{
					// 判断是否要显示这个英雄，应为有排序功能，英雄排序会收到筛选影响
					if (IsItemShow(currentObj))
					{

						currentObj.transform.parent = lockObjTest.transform;
						currentObj.transform.localScale = Vector3.one; ;
					}
					else
					{
						currentObj.transform.parent = tempGameObj.transform;
						currentObj.transform.localScale = Vector3.one;
						currentObj.transform.localPosition = Vector3.zero;
						continue;
					}

					lockObjTest.GetComponent<SimpleGrid>().AddChild(currentObj);

					currentObj.GetComponent<HeroListItem_2>().Refresh();
				}
			}


			// As in Refresh, the marker is left untouched when the upper grid holds at least as
			// many cells as there are heroes.
			if (count >= UIHero.GetAllHeroData().Count)
				yield break;
			lockObjClone.SetActive(true);
			lockObjClone.transform.parent = GridScrollView.transform;
			lockObjClone.transform.localScale = Vector3.one;
			lockObjClone.transform.localPosition = new Vector3(lockObjClone.transform.localPosition.x, tLockObjLocalY, 0);
		}
		/// <summary>
		/// Destroys every cell rather than pooling it, then leaves heroItems empty. A null list is
		/// replaced by a new one.
		/// </summary>
		public void Clear()
		{
			if (heroItems != null)
			{
				foreach (GameObject item in heroItems)
					Destroy(item);

				heroItems.Clear();
			}
			else
			{
				heroItems = new List<GameObject>();
				heroItems.Clear();
			}
		}

		/// <summary>
		/// Rebuilds every cell from prefabs with no pool. It calls Init on a HeroListItem
		/// component, with 0 for owned heroes and 1 for the others, and parks each cell under
		/// tempGameObj.
		/// </summary>
		public void InstantiateAllItems()
		{
			Clear();

			foreach (var uiHero in StaticData.heroList_Handle)
			{
				GameObject newItem;

				// 区分是英雄头像还是灰色聊天头像
				if (uiHero.isGain)
				{
					// 生成新的
					newItem = Instantiate(cellUpgradeHeroOjb) as GameObject;
					// 设置头像图片
					newItem.GetComponent<HeroListItem>().Init(0, uiHero);
				}
				else
				{
					// 生成新的
					newItem = Instantiate(cellUncompletedHeroOjb) as GameObject;
					// 设置头像图片
					newItem.GetComponent<HeroListItem>().Init(1, uiHero);
				}

				newItem.transform.parent = tempGameObj.transform;
				newItem.transform.localScale = Vector3.one;
				newItem.name = uiHero.heroId.ToString();
				heroItems.Add(newItem);
			}
		}


		/// <summary>
		/// 排序英雄列表
		/// </summary>
		private void SortItems()
		{
			StaticData.Board_Hero_ListSort.Clear();
			List<int> willCloneArray = new List<int>();
			// The loop runs backwards so RemoveAt does not shift indices it has yet to visit. It
			// picks out HeroListItem_2 cells whose hero now has isGain true.
			for (int i = heroItems.Count - 1; i >= 0; i--)
			{
				int HeroID = Convert.ToInt32(heroItems[i].name);

				if (heroItems[i].GetComponent<HeroListItem_2>() != null &&
					UIHero.GetHeroById(HeroID).isGain)
				{
					Destroy(heroItems[i]);
					heroItems.RemoveAt(i);
					willCloneArray.Add(HeroID);
				}
			}
			// Replacements are built from the owned-hero prefab and added at the end of heroItems;
			// the sort below moves them to their place.
			foreach (int item in willCloneArray)
			{
				GameObject newItem = Instantiate(cellUpgradeHeroOjb) as GameObject;
				// 设置头像图片
				newItem.GetComponent<HeroListItem_1>().Init(item);
				// 设置改头像对应的ID
				newItem.transform.parent = tempGameObj.transform;
				newItem.transform.localScale = Vector3.one;
				newItem.name = item.ToString();
				heroItems.Add(newItem);
			}

			// 更新点击排序按钮之后的结果
			foreach (GameObject hero in heroItems)
			{
				// Every cell is refreshed before the weights are compared.
				if (hero.GetComponent<HeroListItem_1>() != null)
				{
					hero.GetComponent<HeroListItem_1>().Refresh();
				}

				if (hero.GetComponent<HeroListItem_2>() != null)
				{
					hero.GetComponent<HeroListItem_2>().Refresh();
				}
			}

			// Each pass swaps any later cell with a higher weight into slot i, which sorts the
			// cells from high to low. Weights [1,3,2] become [3,1,2] after i=0 and [3,2,1] after
			// i=1. Cells of equal weight are not kept in order.
			for (int i = 0; i < heroItems.Count; i++)
			{
				for (int j = i; j < heroItems.Count; j++)
				{
					if (heroItems[i].GetComponent<HeroListCell>().GetSortWeight() < heroItems[j].GetComponent<HeroListCell>().GetSortWeight())
					{
						GameObject gameObj1 = heroItems[i];
						heroItems[i] = heroItems[j];
						heroItems[j] = gameObj1;
					}
				}
			}

			// Board_Hero_ListSort receives, in the new order, the ids of the cells that carry
			// HeroListItem_1.
			foreach (GameObject heroListItem in heroItems)
			{
				if (heroListItem.GetComponent<HeroListItem_1>() != null)
				{
					int heroId = heroListItem.GetComponent<HeroListItem_1>().GetHeroID();
					StaticData.Board_Hero_ListSort.Add(heroId);
				}
			}


		}

		//强制刷新，重新实例化
		public void ForceRefresh()
		{
			InstantiateAllItems();
		}

		#region 实现类型标签点击效果、响应

		public void OnCheckListToggle(GameObject button)
		{
			// The button name is the tab index, so Convert.ToInt32 fails on a button whose name is
			// not a number.
			int tIndex = Convert.ToInt32(button.name);
			SelectSubPage(tIndex);
			Refresh();
			// The scroll offset is reset to 0 after each tab change, so the new list is shown from
			// its start.
			GridScrollView.panel.clipOffset = 0;
			GridScrollView.UpdatePosition();
		}

		private void SelectSubPage(int index)
		{
			// A repeated index returns before any sprite changes. Because CurrentSelectButton
			// starts at 0, a first call with 0 also leaves the sprites as they are.
			if (CurrentSelectButton == index)
				return;

			// Exactly one tab gets the "liang" frame and text sprites, and the other three get
			// "an". MakePixelPerfect resizes each sprite to the new image.
			CurrentSelectButton = index;

			if (CurrentSelectButton == 0)
			{
				controlButton[0].GetComponent<UISprite>().spriteName = "UI_title_01_liang";
				controlButton[0].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_all_liang";
				controlButton[0].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[1].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[1].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_qian_an";
				controlButton[1].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[2].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[2].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_zhong_an";
				controlButton[2].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[3].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[3].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_hou_an";
				controlButton[3].GetComponent<UISprite>().MakePixelPerfect();
			}
			else if (CurrentSelectButton == 1)
			{
				controlButton[0].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[0].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_all_an";
				controlButton[0].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[1].GetComponent<UISprite>().spriteName = "UI_title_01_liang";
				controlButton[1].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_qian_liang";
				controlButton[1].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[2].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[2].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_zhong_an";
				controlButton[2].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[3].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[3].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_hou_an";
				controlButton[3].GetComponent<UISprite>().MakePixelPerfect();
			}
			else if (CurrentSelectButton == 2)
			{
				controlButton[0].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[0].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_all_an";
				controlButton[0].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[1].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[1].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_qian_an";
				controlButton[1].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[2].GetComponent<UISprite>().spriteName = "UI_title_01_liang";
				controlButton[2].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_zhong_liang";
				controlButton[2].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[3].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[3].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_hou_an";
				controlButton[3].GetComponent<UISprite>().MakePixelPerfect();
			}
			else if (CurrentSelectButton == 3)
			{
				controlButton[0].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[0].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_all_an";
				controlButton[0].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[1].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[1].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_qian_an";
				controlButton[1].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[2].GetComponent<UISprite>().spriteName = "UI_title_01_an";
				controlButton[2].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_zhong_an";
				controlButton[2].GetComponent<UISprite>().MakePixelPerfect();

				controlButton[3].GetComponent<UISprite>().spriteName = "UI_title_01_liang";
				controlButton[3].transform.FindChild("TextSprite").gameObject.GetComponent<UISprite>().spriteName = "UI_wenzi_hou_liang";
				controlButton[3].GetComponent<UISprite>().MakePixelPerfect();
			}
		}


		#endregion
	}
}
