/*
 * Loads a stored price list into the form's controls and the menuSheet preview, writes the form's
 * state back to the database, and renames, deletes or resets lists. The label fonts and colours,
 * checkboxes, numeric boxes and price radio buttons are the working copy that SavePriceList reads,
 * so LoadPriceList must fill them as well as the sheet. Shared state ties the methods together:
 * currentListId picks insert or update on save, backImageId carries the background reference,
 * SetChangesPending tracks unsaved edits, and the static MenuNode tree holds the list's items. A
 * save writes the header first and then replaces all detail rows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using App;
using zaldaRex;
using FirebirdSql.Data.FirebirdClient;
using QuickPriceList;

namespace QuickPriceList
{
	//**************************************************************************************************

	public partial class frmMenuManager : FrameDialog
	{

		//--------------------------------------------------------------------------------------------------

		bool LoadPriceList(int pPriceListID)
		{
			// FindByID fills oPriceList. If it fails, an error is shown and false is returned
			// before the items are touched, and currentListId keeps its earlier value.
			clsLIST					oPriceList	= new clsLIST();
			clsMENUITEM				oMenuItem;

			if (oPriceList.FindByID(pPriceListID))
			{
				// Both suspensions let the many property assignments below run without a relayout
				// for each one. They are lifted together at the end of the found branch.
				menuSheet.SuspendLayout();
				menuSheet.MyLayoutSuspend = true;
				// The image id and the image are cleared first, so if the stored image cannot be
				// found no earlier id remains to be saved and no earlier image stays shown.
				backImageId = 0;
				menuSheet.MenuBackImage = null;
				menuSheet.CurrentPage = 1;
				// Each chained assignment sets the checkbox and the sheet from one stored int.
				// Only 1 counts as true and any other value as false, which matches the 1/0 that
				// SavePriceList writes.
				menuSheet.AlignBackgroundToTheMargins = chkAlignBackground.Checked = oPriceList.LST_BACKGROUND_ALIGN_TO_MARGINS == 1;
				menuSheet.BackgroundOnlyFirstPage = backgroundOnlyFirstPageCheckBox.Checked = oPriceList.LST_BACKGROUND_ONLY_FIRST_PAGE == 1;
				menuSheet.ShowBackImage = backImageCheckBox.Checked = oPriceList.LST_BACKGROUND_SHOW == 1;
				menuSheet.StretchBackgroundToTheMargins = chkStretchBackground.Checked = oPriceList.LST_BACKGROUND_STRETCH == 1;
				// The stored dash style serves both as the combo index and, cast below, as the
				// sheet's enum value, so it must be a valid index of comboDashStyle.
				comboDashStyle.SelectedIndex = oPriceList.LST_DASH_STYLE;
				labelListName.Text = oPriceList.LST_DESCRIZIONE;

				menuSheet.MenuTratteggio = (MenuSheet.MenuTratteggioType)oPriceList.LST_DASH_STYLE;

				// Each font is rebuilt from its stored name, size and style. The same Font object
				// goes to a label and to the sheet, and SavePriceList later reads these values
				// back from the labels.
				Font oCatFont = new Font(oPriceList.LST_FONT1_NAME, (float)oPriceList.LST_FONT1_SIZE, (FontStyle)oPriceList.LST_FONT1_STYLE);
				Font oTextFont = new Font(oPriceList.LST_FONT2_NAME, (float)oPriceList.LST_FONT2_SIZE, (FontStyle)oPriceList.LST_FONT2_STYLE);
				Font oSubTextFont = new Font(oPriceList.LST_FONT3_NAME, (float)oPriceList.LST_FONT3_SIZE, (FontStyle)oPriceList.LST_FONT3_STYLE);

				categoryLabel.Font = oCatFont;
				labelText.Font = oTextFont;
				labelSubText.Font = oSubTextFont;
				// Colours are stored as ARGB ints. They round-trip through Color.FromArgb here and
				// ToArgb on save.
				categoryLabel.ForeColor = Color.FromArgb(oPriceList.LST_FONT1_COLOR);
				labelText.ForeColor = Color.FromArgb(oPriceList.LST_FONT2_COLOR);
				labelSubText.ForeColor = Color.FromArgb(oPriceList.LST_FONT3_COLOR);
				menuSheet.MenuCategoryFont = oCatFont;
				menuSheet.MenuCategoryColor = Color.FromArgb(oPriceList.LST_FONT1_COLOR);
				menuSheet.MenuTextFont = oTextFont;
				menuSheet.MenuTextColor = Color.FromArgb(oPriceList.LST_FONT2_COLOR);
				menuSheet.MenuSubTextFont = oSubTextFont;
				menuSheet.MenuSubTextColor = Color.FromArgb(oPriceList.LST_FONT3_COLOR);

				chkGroup.Checked = oPriceList.LST_GROUP == 1;

				menuSheet.LayoutSheetMarginBottom = marginBottom.Value = oPriceList.LST_MARGIN_BOTTOM;
				menuSheet.LayoutSheetMarginLeft = marginLeft.Value = oPriceList.LST_MARGIN_LEFT;
				menuSheet.LayoutSheetMarginRight = marginRight.Value = oPriceList.LST_MARGIN_RIGHT;
				menuSheet.LayoutSheetMarginTop = marginTop.Value = oPriceList.LST_MARGIN_TOP;
				menuSheet.LayoutPaperMargins = marginPaper.Value = oPriceList.LST_MARGINS_GLOBAL;
				menuSheet.LayoutCategoryDistanceAfter = categoryDistanceAfterValue.Value = oPriceList.LST_OFFSET_CATEGORY_AFTER;
				menuSheet.LayoutCategoryDistanceBefore = categoryDistanceBeforeValue.Value = oPriceList.LST_OFFSET_CATEGORY_BEFORE;
				menuSheet.LayoutRowsDistance = offsetRows.Value = oPriceList.LST_OFFSET_ROWS;
				ApplyPhotoPosition((MenuSheet.ePhotoPositions)oPriceList.LST_PHOTO_POSITION);
				menuSheet.ImageInflateSize = imageInflateValue.Value = oPriceList.LST_PHOTO_SIZE;
				// Only values 1 to 4 check a radio button. Any other value leaves the radio
				// buttons as they were.
				switch (oPriceList.LST_PRICE_NDX)
				{
				case 1: radioPrice1.Checked = true; break;
				case 2: radioPrice2.Checked = true; break;
				case 3: radioPrice3.Checked = true; break;
				case 4: radioPrice4.Checked = true; break;
				}
				ApplyValutaSymbolPosition((MenuSheet.eValutaSymbolPosition)oPriceList.LST_PRICE_STYLE);
				chkExtendedDescription.Checked = oPriceList.LST_SHOW_EXTENDED_DESCRIPTION == 1;
				menuSheet.ShowPrice = chkShowPrice.Checked = oPriceList.LST_SHOW_PRICE == 1;


				// The sub-text mode follows the checkbox that was just set: the extended
				// description is shown, or no sub-text at all.
				if (chkExtendedDescription.Checked)
					menuSheet.MenuShowSubTextType = MenuSheet.eMenuShowSubTextType.Description;
				else
					menuSheet.MenuShowSubTextType = MenuSheet.eMenuShowSubTextType.None;

				// A hidden background keeps its image and id: the sheet draws it only while it is
				// shown, and the next save keeps the id.
				LoadBackImage(oPriceList.LST_BKG_ID);

				menuSheet.MyLayoutSuspend = false;
				menuSheet.ResumeLayout();
			}
			else
			{
				frmMessage.Error(StringResources.errNoDataFound);
				return false;
			}

			// This runs after the header is loaded and after the layout suspension has been
			// lifted.
			updateGroupingLayout();

			// The tree is emptied before the rebuild. Items whose menu record can't be found are
			// counted and skipped, and one warning covers all of them.
			ArrayList oArr = clsLIST_DETAILS.GetList(oPriceList.LST_ID);
			MenuNode.ClearAll();
			int iMissing = 0;
			decimal dPrice = 0.0M;
			foreach (clsLIST_DETAILS item in oArr)
			{
				oMenuItem = new clsMENUITEM();
				if (!oMenuItem.FindByID(item.LSD_ITM_ID))
					iMissing++;
				else
				{
					switch (oPriceList.LST_PRICE_NDX)
					{
					case 1: dPrice = oMenuItem.MNU_PREZZO1; break;
					case 2: dPrice = oMenuItem.MNU_PREZZO2; break;
					case 3: dPrice = oMenuItem.MNU_PREZZO3; break;
					case 4: dPrice = oMenuItem.MNU_PREZZO4; break;
					}
					// Each item gets the price column chosen by LST_PRICE_NDX; for example, index
					// 3 uses MNU_PREZZO3. Its indent comes from LSD_GROUP_XOFFSET, the value
					// SavePriceList writes from each node's Indent.
					MenuNode.AddItem(
						oMenuItem.MNU_ID,
						oMenuItem.MNU_CAT_ID,
						oMenuItem.MNU_DESCRIZIONE,
						oMenuItem.MNU_DESCRIZIONE_LONG,
						dPrice,
						oMenuItem.MNU_FOTO,
						item.LSD_GROUP_XOFFSET,
						groupType
					);
				}
			}
			if (iMissing > 0)
				frmMessage.Message(StringResources.wrnSomeDataNotFound);

			refreshMenuGrid();

			ReloadLayoutData();
			// The id is stored only after a successful load, so a later
			// SavePriceList(currentListId) updates this list.
			currentListId = pPriceListID;
			return true;
		}
		
		//--------------------------------------------------------------------------------------------------

		bool SavePriceList(int pLST_ID)
		{
			clsLIST					oLIST;
			clsLIST_DETAILS			oPLDetail;

			try
			{
				oLIST = new clsLIST();
				// An id of 0 means a new list, to be inserted. Any other id must exist, or false
				// is returned with no message.
				if (pLST_ID == 0 || oLIST.FindByID(pLST_ID))
				{
					oLIST.LST_BACKGROUND_ALIGN_TO_MARGINS = chkAlignBackground.Checked ? 1 : 0;
					oLIST.LST_BACKGROUND_ONLY_FIRST_PAGE = backgroundOnlyFirstPageCheckBox.Checked ? 1 : 0;
					oLIST.LST_BACKGROUND_SHOW = backImageCheckBox.Checked ? 1 : 0;
					oLIST.LST_BACKGROUND_STRETCH = chkStretchBackground.Checked ? 1 : 0;
					oLIST.LST_DASH_STYLE = comboDashStyle.SelectedIndex;
					oLIST.LST_DESCRIZIONE = labelListName.Text;
					oLIST.LST_FONT1_NAME = categoryLabel.Font.Name;
					oLIST.LST_FONT1_SIZE = (decimal)categoryLabel.Font.Size;
					oLIST.LST_FONT1_STYLE = (int)categoryLabel.Font.Style;
					oLIST.LST_FONT2_NAME = labelText.Font.Name;
					oLIST.LST_FONT2_SIZE = (decimal)labelText.Font.Size;
					oLIST.LST_FONT2_STYLE = (int)labelText.Font.Style;
					oLIST.LST_FONT3_NAME = labelSubText.Font.Name;
					oLIST.LST_FONT3_SIZE = (decimal)labelSubText.Font.Size;
					oLIST.LST_FONT3_STYLE = (int)labelSubText.Font.Style;
					oLIST.LST_GROUP = chkGroup.Checked ? 1 : 0;
					oLIST.LST_MARGIN_BOTTOM = marginBottom.Value;
					oLIST.LST_MARGIN_LEFT = marginLeft.Value;
					oLIST.LST_MARGIN_RIGHT = marginRight.Value;
					oLIST.LST_MARGIN_TOP = marginTop.Value;
					oLIST.LST_MARGINS_GLOBAL = marginPaper.Value;
					oLIST.LST_OFFSET_CATEGORY_AFTER = categoryDistanceAfterValue.Value;
					oLIST.LST_OFFSET_CATEGORY_BEFORE = categoryDistanceBeforeValue.Value;
					oLIST.LST_OFFSET_ROWS = offsetRows.Value;
					oLIST.LST_PHOTO_POSITION = (int)menuSheet.PhotoPosition;
					oLIST.LST_PHOTO_SIZE = imageInflateValue.Value;
					// Every value from 1 to 3 needs its own checked radio button; when none of
					// those is checked, the index falls to 4.
					if (radioPrice1.Checked)
						oLIST.LST_PRICE_NDX = 1;
					else if (radioPrice2.Checked)
						oLIST.LST_PRICE_NDX = 2;
					else if (radioPrice3.Checked)
						oLIST.LST_PRICE_NDX = 3;
					else
						oLIST.LST_PRICE_NDX = 4;
					oLIST.LST_PRICE_STYLE = (int)menuSheet.ValutaSymbolPosition;
					oLIST.LST_SHOW_EXTENDED_DESCRIPTION = chkExtendedDescription.Checked ? 1 : 0;
					//...colori
					oLIST.LST_FONT1_COLOR = categoryLabel.ForeColor.ToArgb();
					oLIST.LST_FONT2_COLOR = labelText.ForeColor.ToArgb();
					oLIST.LST_FONT3_COLOR = labelSubText.ForeColor.ToArgb();
					//...immagine di sfondo
					oLIST.LST_BKG_ID = backImageId;
					oLIST.LST_SHOW_PRICE = chkShowPrice.Checked ? 1 : 0;

					// After an Insert, currentListId and the detail rows below use oLIST.LST_ID.
					// If Insert or Update returns false, the method returns false without a
					// message and the pending flag stays set.
					if (pLST_ID == 0)
					{
						if (!oLIST.Insert())
							return false;
						currentListId = oLIST.LST_ID;
					}
					else
					{
						// An update replaces the details rather than merging them: every old row
						// for this list is deleted, and the current tree is inserted again below.
						if (!oLIST.Update())
							return false;
						//Elimina i dettagli
						clsLIST_DETAILS.DeletePriceList(oLIST.LST_ID);
					}

					//Aggiunge i dettagli
					oPLDetail = new clsLIST_DETAILS();
					// Only roots and their direct children are visited, and only eMenuItem nodes
					// are written; categories are skipped. For example, a root category holding
					// two items yields two rows. The single oPLDetail object is reused, with its
					// fields overwritten before each Insert.
					foreach (MenuNode oRec in MenuNode.GetRoots())
					{
						if (oRec.Kind != meType.eCategory)
						{
							if (oRec.Kind == meType.eMenuItem)
							{
								oPLDetail.LSD_LST_ID = oLIST.LST_ID;
								oPLDetail.LSD_ITM_ID = oRec.Id;
								oPLDetail.LSD_GROUP_XOFFSET = oRec.Indent;
								oPLDetail.Insert();
							}
						}
						if (oRec.Children!=null)
						{
							foreach (MenuNode oRec2 in oRec.Children)
							{
								if (oRec2.Kind != meType.eCategory)
								{
									if (oRec2.Kind == meType.eMenuItem)
									{
										oPLDetail.LSD_LST_ID = oLIST.LST_ID;
										oPLDetail.LSD_ITM_ID = oRec2.Id;
										oPLDetail.LSD_GROUP_XOFFSET = oRec2.Indent;
										oPLDetail.Insert();
									}

								}

							}
						}
					}
				}
				else
					return false;
			}
			catch (Exception ex)
			{
				// On any exception the message is shown and false is returned, so neither the
				// success message nor the clearing of the pending flag happens.
				frmMessage.Error(ex.Message);
				return false;
			}
			frmMessage.Message(StringResources.msgDataSavedOk);
			// Reached only after the header and every detail row have been written without an
			// exception.
			SetChangesPending(false);
			return true;
		}

		//--------------------------------------------------------------------------------------------------

		void RenamePriceList()
		{
			frmEditPriceList oFrmEdit = new frmEditPriceList();
			// The name is written to the label and saved at once. With currentListId 0, that save
			// inserts a new list.
			if (oFrmEdit.ShowDialog() == DialogResult.OK)
			{
				labelListName.Text = oFrmEdit.parPriceListName;
				SavePriceList(currentListId);
			}
			// The dialog is disposed whichever button closed it.
			oFrmEdit.Dispose();
		}
		
		//--------------------------------------------------------------------------------------------------
		
		void DeleteSelectedPriceList()
		{
			if (comboPriceLists.Items.Count == 0)
				return;
			// Nothing happens unless the user confirms; the prompt names the list from
			// comboPriceLists.Text.
			if (frmMessage.Query(StringResources.qryDelSelectedItem + TablesDescription.PRICE_LIST.plur + ": \'" + comboPriceLists.Text) == DialogResult.Yes)
			{
				// The header and its detail rows are deleted by the combo's selected id, whether
				// or not that list is the one being edited.
				int id = Convert.ToInt32(comboPriceLists.SelectedValue);
				clsLIST.Delete(id);
				clsLIST_DETAILS.DeletePriceList(id);
				// When the edited list is deleted, the editor is cleared and its ids are zeroed,
				// so a later save inserts instead of updating a list that no longer exists.
				if (id == currentListId)
				{
					MenuNode.ClearAll();
					refreshMenuGrid();
					labelListName.Text = "";
					currentListId = 0;
					backImageId = 0;
					SetChangesPending(false);
					ReloadLayoutData();
				}
				// Runs in both cases, after the deletion.
				LoadPriceList();
			}
		}
		
		//--------------------------------------------------------------------------------------------------
		
		void LoadBackImage(int pBackImageID)
		{
			clsBACK_IMAGES		oBkgImg = new clsBACK_IMAGES();
			
			// Nothing changes when the image is not found. LoadPriceList has already cleared the
			// id and the image before calling this.
			if (oBkgImg.FindByID(pBackImageID))
			{
				// A found image marks the form as changed, so loading a list that has a background
				// leaves changes pending.
				SetChangesPending(true);
				backImageId = pBackImageID;
				menuSheet.MenuBackImage = ImageHelper.FromBytes(oBkgImg.BKI_IMAGE);
			}
		}
		
		//--------------------------------------------------------------------------------------------------
		
		void ResetPriceList()
		{
			// The user is offered a save only when there are unsaved edits. Whatever the answer,
			// or the result of the save, the editor is cleared afterwards.
			if (changesPending)
				AskToSavePriceList();
			MenuNode.ClearAll();
			refreshMenuGrid();
			labelListName.Text = "";
			// With both ids zeroed, the next save inserts a new list with no background.
			currentListId = 0;
			backImageId = 0;
			menuSheet.MenuBackImage = null;
			menuSheet.RefreshData();
		}

		//--------------------------------------------------------------------------------------------------

		void AskToSavePriceList()
		{
			// The result of SavePriceList is not checked here, and a failed save has already shown
			// its own error.
			if (frmMessage.Query(StringResources.qryAskToSavePriceList) == DialogResult.Yes)
			{
				SavePriceList(currentListId);
			}
		}

		//--------------------------------------------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not when called
			// from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}

}
