/*
 * MenuNode holds one price list entry, and its static members hold the whole list shared by every
 * caller: a top-level ArrayList whose category nodes keep their menu items in Children. Items
 * enter through AddItem, which rejects an Id already held under a category and any CategoryId the
 * category lookup cannot find, then appends the item at top level or files it under a category it
 * finds or creates. MoveUp, MoveDown, the indent methods, RemoveByKey, RegroupItems and
 * FlattenMenuItems locate entries by Key and rearrange the shared list in place. Most of them set
 * Modified.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using QuickPriceList;


namespace App
{
	/// <summary>
	/// Class representing a price list entry (a menu item, a category, a separator or free text).
	/// </summary>
	internal class MenuNode
	{
		public meType Kind;
		public int Id;
		/// <summary>
		/// Sequential text from NextKey ("1", "2", ...). The editing methods find entries by this
		/// value.
		/// </summary>
		public string Key;
		public string CategoryId;
		public string Name;
		public string Description;
		public decimal Price;
		/// <summary>
		/// Only the category constructor creates this list. Other kinds leave it null, so every
		/// tree walk checks for null before descending.
		/// </summary>
		public ArrayList Children;
		public Image Picture;
		public Rectangle Bounds;
		public int Page;
		public SizeF TextSize;
		public SizeF DescriptionSize;
		/// <summary>
		/// Changes in steps of nIS_Shift (8) through the indent methods, which copy a category's
		/// value onto all its children.
		/// </summary>
		public int Indent;
		public int X;
		public int Y;
		public ItemMeasure Measure = new ItemMeasure();

		/// <summary>
		/// Create a separator
		/// </summary>
		public MenuNode()
		{
			// Every constructor calls NextKey, so each node built takes a new key, including one
			// that AddItem later rejects.
			Key = NextKey();
			Id = 0;
			Kind = meType.eSeparator;
			CategoryId = string.Empty;
			Name = string.Empty;
			Description = string.Empty;
			Price = 0m;
			Picture = null;
			Children = null;
			Bounds = Rectangle.Empty;
			Page = 1;
			Indent = 0;
			X = 0;
			Y = 0;
		}

		/// <summary>
		/// Create a category
		/// </summary>
		public MenuNode(string cCAT_ID, string cCAT_NAME)
		{
			Key = NextKey();
			Id = 0;
			Kind = meType.eCategory;
			CategoryId = cCAT_ID;
			Name = cCAT_NAME;
			Description = string.Empty;
			Price = 0m;
			Picture = null;
			Children = new ArrayList();
			Bounds = Rectangle.Empty;
			Page = 1;
			Indent = 0;
			X = 0;
			Y = 0;
		}

		/// <summary>
		/// Create a menu item
		/// </summary>
		public MenuNode(int nId, string cCAT_ID, string cITM_NAME, string cITM_DESC, decimal cITM_PRICE, byte[] cITM_IMAGE)
		{
			Key = NextKey();
			Id = nId;
			Kind = meType.eMenuItem;
			CategoryId = cCAT_ID;
			Name = cITM_NAME;
			Description = cITM_DESC;
			Price = cITM_PRICE;
			// A missing image leaves Picture null. The bytes are only decoded when present.
			if (cITM_IMAGE != null)
			{
				Picture = ImageHelper.FromBytes(cITM_IMAGE);
			}
			else
			{
				Picture = null;
			}
			Children = null;
			Bounds = Rectangle.Empty;
			Page = 1;
			Indent = 0;
			X = 0;
			Y = 0;
		}

		/// <summary>
		/// Create a free text entry
		/// </summary>
		public MenuNode(string cTEXT)
		{
			Key = NextKey();
			Id = 0;
			Kind = meType.eFreeText;
			CategoryId = string.Empty;
			Name = cTEXT;
			Description = string.Empty;
			Price = 0m;
			Picture = null;
			Children = null;
			Bounds = Rectangle.Empty;
			Page = 1;
			Indent = 0;
			X = 0;
			Y = 0;
		}

		/// <summary>
		/// Static state shared by all nodes. ClearAll empties the list but never resets this
		/// counter, so keys keep growing across reloads.
		/// </summary>
		static private int cnIS_ID = 0;											// Last assigned key
		static private ArrayList tclsISITEM = new ArrayList();						// Top level entries of the list
		public static bool Modified = false;									// Flag indicating that the entries have changed
		static private int nIS_Shift = 8;										// Indent step

		/// <summary>
		/// Returns the live list, not a copy, so changes the caller makes land directly in the
		/// shared list.
		/// </summary>
		public static ArrayList GetRoots()
		{
			return tclsISITEM;
		}

		public static void ClearAll()
		{
			// Clears only the top level. The key counter keeps its value.
			Modified = true;
			tclsISITEM.Clear();
		}

		private string NextKey()
		{
			cnIS_ID = cnIS_ID + 1;
			return cnIS_ID.ToString();
		}

		/// <summary>
		/// Keeps only menu items nested under categories, in order. Top-level items, categories,
		/// separators and free text are dropped. Example: [Cat A {i1, i2}, i3] becomes [i1, i2].
		/// Modified is not set here.
		/// </summary>
		public static void FlattenMenuItems()
		{
			ArrayList NewList = new ArrayList();
			foreach (MenuNode IS in tclsISITEM)
			{
				if (IS.Children != null)
				{
					foreach (MenuNode IST in IS.Children)
					{
						if (IST.Kind == meType.eMenuItem)
						{
							NewList.Add(IST);
						}
					}
				}
			}

			// The old list is emptied before the swap, so a reference taken earlier from GetRoots
			// now sees an empty list.
			tclsISITEM.Clear();
			tclsISITEM = NewList;
		}

		/// <summary>
		/// Move up the entry with the given key
		/// </summary>
		/// <param name="cIS_ID"></param>
		public static void MoveUp(string cIS_ID)
		{
			Modified = true;

			// These indexes record the last category and the last non-category root seen before
			// the target. A category swaps with the previous category even when other entries lie
			// between them. Example: [C1, x, C2] with C2 moved up gives [C2, x, C1].
			int nPrevCat = -1;
			int nPrevItem = -1;

			for (int I = 0; I < tclsISITEM.Count; I++)
			{
				MenuNode IS = (MenuNode)tclsISITEM[I];
				if (IS.Key == cIS_ID)
				{
					if (IS.Kind == meType.eCategory)
					{
						if (nPrevCat == -1)
						{
							return;
						}

						MenuNode ISTEMP = (MenuNode)tclsISITEM[I];
						tclsISITEM[I] = tclsISITEM[nPrevCat];
						tclsISITEM[nPrevCat] = ISTEMP;

						return;
					}

					if (nPrevItem == -1)
					{
						return;
					}

					MenuNode ISPREV = (MenuNode)tclsISITEM[I];
					tclsISITEM[I] = tclsISITEM[nPrevItem];
					tclsISITEM[nPrevItem] = ISPREV;

					return;
				}

				// Children are searched only when the root itself does not match. A child swaps
				// with the sibling before it, and a first child stays put.
				if (IS.Children != null)
				{
					for (int J = 0; J < IS.Children.Count; J++)
					{
						if (((MenuNode)IS.Children[J]).Key == cIS_ID)
						{
							if (J == 0)
							{
								return;
							}

							MenuNode ISTEMP = (MenuNode)IS.Children[J];
							IS.Children[J] = IS.Children[J - 1];
							IS.Children[J - 1] = ISTEMP;

							return;
						}
					}
				}

				// Recorded after the checks above, so both indexes always point at an entry
				// earlier than the one being examined.
				if (IS.Kind == meType.eCategory)
				{
					nPrevCat = I;
				}
				else
				{
					nPrevItem = I;
				}
			}
		}

		/// <summary>
		/// Only a top-level category can match. Any other key returns false, but Modified is still
		/// set.
		/// </summary>
		public static bool DecreaseIndent(string cIS_ID)
		{
			Modified = true;

			for (int I = 0; I < tclsISITEM.Count; I++)
			{
				MenuNode IS = (MenuNode)tclsISITEM[I];
				if ((IS.Key == cIS_ID) && (IS.Kind == meType.eCategory))
				{
					// Steps down by 8 and clamps at 0. Examples: 12 gives 4, while 8 or 5 gives 0,
					// because the strict comparison sends exactly 8 to the else branch.
					if (IS.Indent > nIS_Shift)
					{
						IS.Indent = IS.Indent - nIS_Shift;
					}
					else
					{
						IS.Indent = 0;
					}

					foreach (MenuNode ISS in IS.Children)
					{
						ISS.Indent = IS.Indent;
					}
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Like DecreaseIndent, this returns false unless the key names a top-level category, and
		/// it sets Modified either way.
		/// </summary>
		public static bool IncreaseIndent(string cIS_ID, int nMaxIndent)
		{
			Modified = true;

			for (int I = 0; I < tclsISITEM.Count; I++)
			{
				MenuNode IS = (MenuNode)tclsISITEM[I];
				if ((IS.Key == cIS_ID) && (IS.Kind == meType.eCategory))
				{
					// While the offset is below nMaxIndent it grows by 8, so it can exceed
					// nMaxIndent by up to 7 before wrapping to 0. For example, with a maximum of
					// 20: 0, 8, 16, 24, then 0.
					if (IS.Indent < nMaxIndent)
					{
						IS.Indent = IS.Indent + nIS_Shift;
					}
					else
					{
						IS.Indent = 0;
					}

					foreach (MenuNode ISS in IS.Children)
					{
						ISS.Indent = IS.Indent;
					}
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Move down the entry with the given key
		/// </summary>
		/// <param name="cIS_ID"></param>
		public static void MoveDown(string cIS_ID)
		{
			Modified = true;

			for (int I = 0; I < tclsISITEM.Count; I++)
			{
				MenuNode IS = (MenuNode)tclsISITEM[I];
				if (IS.Key == cIS_ID)
				{
					// A category swaps with the next category after it, skipping any entries in
					// between. With no later category, nothing changes.
					if (IS.Kind == meType.eCategory)
					{
						int nFrst = -1;
						for (int J = I + 1; J < tclsISITEM.Count; J++)
						{
							MenuNode ISJ = (MenuNode)tclsISITEM[J];
							if (ISJ.Kind == meType.eCategory)
							{
								nFrst = J;
								break;
							}
						}
						if (nFrst == -1)
						{
							return;
						}
						else
						{
							MenuNode ISTEMP = (MenuNode)tclsISITEM[I];
							tclsISITEM[I] = tclsISITEM[nFrst];
							tclsISITEM[nFrst] = ISTEMP;
						}
						return;
					}
					else
					{

						// A top-level non-category swaps with whatever entry follows it, even a
						// category. Example: [x, C1] gives [C1, x].
						if (I >= tclsISITEM.Count - 1)
						{
							return;
						}

						MenuNode ISTEMP = (MenuNode)tclsISITEM[I];
						tclsISITEM[I] = tclsISITEM[I + 1];
						tclsISITEM[I + 1] = ISTEMP;

						return;

					}
				}
				else
					if (IS.Children != null)
					{
						for (int J = 0; J < IS.Children.Count; J++)
						{
							if (((MenuNode)IS.Children[J]).Key == cIS_ID)
							{
								// The last child cannot move down. Any other child swaps with its
								// next sibling.
								if (J >= IS.Children.Count - 1)
								{
									return;
								}

								MenuNode ISTEMP = (MenuNode)IS.Children[J];
								IS.Children[J] = IS.Children[J + 1];
								IS.Children[J + 1] = ISTEMP;

								return;
							}
						}
					}
			}
		}

		public static void RemoveByKey(string cIS_ID)
		{
			Modified = true;

			foreach (MenuNode IS in tclsISITEM)
			{
				if (IS.Key == cIS_ID)
				{
					// A removed category's items are cleared with it and do not return to the top
					// level.
					if (IS.Kind == meType.eCategory)
					{
						if (IS.Children != null)
						{
							IS.Children.Clear();
						}
					}
					// Returns right after removing, so the foreach never advances over the
					// collection it just changed.
					tclsISITEM.Remove(IS);
					return;
				}
				else
				if (IS.Children != null)
				{
					foreach (MenuNode ISS in IS.Children)
					{
						if (ISS.Key == cIS_ID)
						{
							IS.Children.Remove(ISS);
							// Removing a category's last item also removes the empty category.
							if (IS.Children.Count == 0)
							{
								tclsISITEM.Remove(IS);
							}
							return;
						}
					}
				}
			}
		}

		public static void RegroupItems(grType cgroupType)
		{
			Modified = true;

			// A shallow snapshot keeps the same node objects while the shared list is rebuilt from
			// scratch.
			ArrayList OldList = (ArrayList)tclsISITEM.Clone();
			tclsISITEM.Clear();

			// Every menu item, at top level or under a category, is re-added with messages on.
			// Separators, free text and the old category nodes are discarded. Categories are
			// recreated by AddItem with new keys, in the order their first item arrives. Items
			// that AddItem rejects are dropped.
			foreach (MenuNode IS in OldList)
			{
				if (IS.Kind == meType.eMenuItem)
				{
					AddItem(IS, cgroupType, true);
				}

				if (IS.Children != null)
				{
					foreach (MenuNode IST in IS.Children)
					{
						if (IST.Kind == meType.eMenuItem)
						{
							AddItem(IST, cgroupType, true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Find the category with the given ID (returns null if it is not found)
		/// </summary>
		/// <param name="cCAT_ID"></param>
		/// <returns></returns>
		public static MenuNode FindCategory(string cCAT_ID)
		{
			// Returns the first top-level category whose CategoryId matches by string equality.
			foreach (MenuNode IS in tclsISITEM)
			{
				if (IS.Kind == meType.eCategory)
				{
					if (IS.CategoryId == cCAT_ID)
					{
						return IS;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Find an item with the given ID (returns false if the item is not found)
		/// </summary>
		/// <param name="nId"></param>
		/// <returns></returns>
		public static bool ContainsId(int nId)
		{
			// Only children of roots are examined. Items stored at top level under grNoGroups are
			// not compared.
			foreach (MenuNode IS in tclsISITEM)
			{
				if (IS.Children != null)
				{
					foreach (MenuNode IST in IS.Children)
					{
						if (IST.Id == nId)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		public static void MarkModified()
		{
			Modified = true;
		}

		/// <summary>
		/// Appends without checking for an existing category with the same ID. AddItem calls
		/// FindCategory first to avoid duplicates.
		/// </summary>
		public static MenuNode CreateCategory(string cCAT_ID, string cCAT_NAME, byte[] cCAT_IMAGE)
		{
			Modified = true;

			MenuNode cISITEM = new MenuNode(cCAT_ID, cCAT_NAME);
			if (cCAT_IMAGE != null)
			{
				cISITEM.Picture = ImageHelper.FromBytes(cCAT_IMAGE);
			}
			else
			{
				cISITEM.Picture = null;
			}

			tclsISITEM.Add(cISITEM);
			return cISITEM;
		}

		public static bool AddItem(int nId, string cCAT_ID, string cITM_NAME, string cITM_DESC, decimal cITM_PRICE, byte[] cITM_IMAGE, grType cgroupType, bool bShowAlreadyExistsMsg)
		{
			Modified = true;

			MenuNode cISITEM = new MenuNode(nId, cCAT_ID, cITM_NAME, cITM_DESC, cITM_PRICE, cITM_IMAGE);

			return AddItem(cISITEM, cgroupType, bShowAlreadyExistsMsg);
		}

		/// <summary>
		/// This overload always shows warnings.
		/// </summary>
		public static bool AddItem(int nId, string cCAT_ID, string cITM_NAME, string cITM_DESC, decimal cITM_PRICE, byte[] cITM_IMAGE,  int nIndent, grType cgroupType)
		{
			Modified = true;

			MenuNode cISITEM = new MenuNode(nId, cCAT_ID, cITM_NAME, cITM_DESC, cITM_PRICE, cITM_IMAGE);
			cISITEM.Indent = nIndent;

			return AddItem(cISITEM, cgroupType, true);
		}

		public static bool AddItem(MenuNode cISITEM, grType cgroupType, bool bShowAlreadyExistsMsg)
		{
			Modified = true;

			// The checks run in this order: duplicate Id, category existence, then placement. Each
			// failure returns false without adding anything.
			if (ContainsId(cISITEM.Id))
			{
				if (bShowAlreadyExistsMsg)
				{
					frmMessage.Message(StringResources.wrnAlreadyInList);
				}
				return false;
			}

			clsCATEGORY cCATEGORY = new clsCATEGORY();
			if (!cCATEGORY.FindByID(cISITEM.CategoryId))
			{
				if (bShowAlreadyExistsMsg)
				{
					frmMessage.Message(StringResources.wrnCategoryNotFound + StringTable.Get(7807) + cISITEM.CategoryId);
				}
				return false;
			}

			if (cgroupType == grType.grNoGroups)
			{
				tclsISITEM.Add(cISITEM);
				return true;
			}

			MenuNode cISITEMGROUP = null;

			if (cgroupType == grType.grByCategory)
			{
				cISITEMGROUP = FindCategory(cCATEGORY.CAT_ID);
				if (cISITEMGROUP == null)
				{
					cISITEMGROUP = CreateCategory(cCATEGORY.CAT_ID, cCATEGORY.CAT_NAME, cCATEGORY.CAT_IMAGE);
					cISITEMGROUP.Indent = cISITEM.Indent;
				}
			}

			// Any group type other than grNoGroups and grByCategory ends here, with a warning that is
			// always shown.
			if (cISITEMGROUP == null)
			{
				frmMessage.Message(StringResources.wrnCategoryNotFound);
				return false;
			}

			// Each added item sets its category's indent, so the last item added wins. Example:
			// items with indent 8 and then 0 leave the category at 0, while the first child keeps
			// 8.
			cISITEMGROUP.Indent = cISITEM.Indent;

			cISITEMGROUP.Children.Add(cISITEM);
			return true;
		}
	}
}
