/*
 * Event handlers and helpers for the menu manager form. They copy option changes into menuSheet,
 * highlight the chosen photo layout or currency-symbol option, and edit the menu tree held by
 * App.MenuNode. Each edit follows the same order: mark changes pending, change App.MenuNode,
 * rebuild the grid with refreshMenuGrid, then push the new roots to layoutData and menuSheet with
 * ReloadLayoutData. Column 1 of a row holds the key that App.MenuNode operations take. A display
 * key, "Id - CategoryId" from columns 2 and 3, is used to find the same item again after the grid
 * is rebuilt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuickPriceList
{
    public partial class frmMenuManager : FrameDialog
    {
        /// <summary>
        /// The three background sub-options are shown only while the back image is on. Hiding them
        /// leaves their values in menuSheet unchanged.
        /// </summary>
        private void OnBackImageToggled(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.ShowBackImage = backImageCheckBox.Checked;
            chkAlignBackground.Visible = backImageCheckBox.Checked;
            chkStretchBackground.Visible = backImageCheckBox.Checked;
            backgroundOnlyFirstPageCheckBox.Visible = backImageCheckBox.Checked;
        }
        private void OnAlignBackgroundChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.AlignBackgroundToTheMargins = chkAlignBackground.Checked;
        }
        private void OnStretchBackgroundChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.StretchBackgroundToTheMargins = chkStretchBackground.Checked;
        }
        private void OnFirstPageOnlyChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.BackgroundOnlyFirstPage = backgroundOnlyFirstPageCheckBox.Checked;
        }
        /// <summary>
        /// The currency-symbol choice matters only when prices are printed, so its three shapes are
        /// hidden together with the price.
        /// </summary>
        private void OnShowPriceChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.ShowPrice = chkShowPrice.Checked;
            currencyNoneShape.Visible = chkShowPrice.Checked;
            currencyBeforeShape.Visible = chkShowPrice.Checked;
            currencyAfterShape.Visible = chkShowPrice.Checked;
        }
        /// <summary>
        /// Copies the numeric value straight into menuSheet, with no range handling beyond what the
        /// control itself enforces.
        /// </summary>
        private void OnInflateSizeChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.ImageInflateSize = imageInflateValue.Value;
        }
        /// <summary>
        /// Stores the layout in menuSheet and marks the chosen shape with a 3-wide Crimson border.
        /// The inflate control and its label are hidden only for ppNone, since no photo is placed
        /// in that case.
        /// </summary>
        private void ApplyPhotoPosition(MenuSheet.ePhotoPositions ePhotoPosition)
        {
            SetChangesPending(true);
           
            menuSheet.PhotoPosition = ePhotoPosition;
            switch (ePhotoPosition)
            {
                case MenuSheet.ePhotoPositions.ppNone:
                    photoNoneShape.BorderWidth = 3;
                    photoNoneShape.BorderColor = Color.Crimson;
                    photoLayout1Shape.BorderWidth = 1;
                    photoLayout1Shape.BorderColor = Color.LightBlue;
                    photoLayout2Shape.BorderWidth = 1;
                    photoLayout2Shape.BorderColor = Color.LightBlue;
                    photoLayout3Shape.BorderWidth = 1;
                    photoLayout3Shape.BorderColor = Color.Crimson;
                    photoLayout4Shape.BorderWidth = 1;
                    photoLayout4Shape.BorderColor = Color.Crimson;
                    imageInflateValue.Visible = false;
                    photoSizeLabel.Visible = false;
                    break;
                case MenuSheet.ePhotoPositions.ppLayout1:
                    photoNoneShape.BorderWidth = 1;
                    photoNoneShape.BorderColor = Color.LightBlue;
                    photoLayout1Shape.BorderWidth = 3;
                    photoLayout1Shape.BorderColor = Color.Crimson;
                    photoLayout2Shape.BorderWidth = 1;
                    photoLayout2Shape.BorderColor = Color.LightBlue;
                    photoLayout3Shape.BorderWidth = 1;
                    photoLayout3Shape.BorderColor = Color.Crimson;
                    photoLayout4Shape.BorderWidth = 1;
                    photoLayout4Shape.BorderColor = Color.Crimson;
                    imageInflateValue.Visible = true;
                    photoSizeLabel.Visible = true;
                    break;
                case MenuSheet.ePhotoPositions.ppLayout2:
                    photoNoneShape.BorderWidth = 1;
                    photoNoneShape.BorderColor = Color.LightBlue;
                    photoLayout1Shape.BorderWidth = 1;
                    photoLayout1Shape.BorderColor = Color.LightBlue;
                    photoLayout2Shape.BorderWidth = 3;
                    photoLayout2Shape.BorderColor = Color.Crimson;
                    photoLayout3Shape.BorderWidth = 1;
                    photoLayout3Shape.BorderColor = Color.LightBlue;
                    photoLayout4Shape.BorderWidth = 1;
                    photoLayout4Shape.BorderColor = Color.LightBlue;
                    imageInflateValue.Visible = true;
                    photoSizeLabel.Visible = true;
                    break;
                case MenuSheet.ePhotoPositions.ppLayout3:
                    photoNoneShape.BorderWidth = 1;
                    photoNoneShape.BorderColor = Color.LightBlue;
                    photoLayout1Shape.BorderWidth = 1;
                    photoLayout1Shape.BorderColor = Color.LightBlue;
                    photoLayout2Shape.BorderWidth = 1;
                    photoLayout2Shape.BorderColor = Color.LightBlue;
                    photoLayout3Shape.BorderWidth = 3;
                    photoLayout3Shape.BorderColor = Color.Crimson;
                    photoLayout4Shape.BorderWidth = 1;
                    photoLayout4Shape.BorderColor = Color.LightBlue;
                    imageInflateValue.Visible = true;
                    photoSizeLabel.Visible = true;
                    break;
                case MenuSheet.ePhotoPositions.ppLayout4:
                    photoNoneShape.BorderWidth = 1;
                    photoNoneShape.BorderColor = Color.LightBlue;
                    photoLayout1Shape.BorderWidth = 1;
                    photoLayout1Shape.BorderColor = Color.LightBlue;
                    photoLayout2Shape.BorderWidth = 1;
                    photoLayout2Shape.BorderColor = Color.LightBlue;
                    photoLayout3Shape.BorderWidth = 1;
                    photoLayout3Shape.BorderColor = Color.LightBlue;
                    photoLayout4Shape.BorderWidth = 3;
                    photoLayout4Shape.BorderColor = Color.Crimson;
                    imageInflateValue.Visible = true;
                    photoSizeLabel.Visible = true;
                    break;
            }

            // Sends the preview back to the first page once the layout has been applied.
            menuSheet.CurrentPage = 1;
        }
        /// <summary>
        /// Works like ApplyPhotoPosition for the three currency-symbol shapes: the chosen one gets
        /// a 3-wide Crimson border and the other two a 1-wide LightBlue one. An enum value outside
        /// the three cases still reaches menuSheet but leaves the borders as they were.
        /// </summary>
        private void ApplyValutaSymbolPosition(MenuSheet.eValutaSymbolPosition eSymbolPosition)
        {
            SetChangesPending(true);
           
            menuSheet.ValutaSymbolPosition = eSymbolPosition;
            switch (eSymbolPosition)
            {
                case MenuSheet.eValutaSymbolPosition.vspSymbolNone:
                    currencyNoneShape.BorderWidth = 3;
                    currencyNoneShape.BorderColor = Color.Crimson;
                    currencyBeforeShape.BorderWidth = 1;
                    currencyBeforeShape.BorderColor = Color.LightBlue;
                    currencyAfterShape.BorderWidth = 1;
                    currencyAfterShape.BorderColor = Color.LightBlue;
                    break;
                case MenuSheet.eValutaSymbolPosition.vspSymbolBeforePrice:
                    currencyNoneShape.BorderWidth = 1;
                    currencyNoneShape.BorderColor = Color.LightBlue;
                    currencyBeforeShape.BorderWidth = 3;
                    currencyBeforeShape.BorderColor = Color.Crimson;
                    currencyAfterShape.BorderWidth = 1;
                    currencyAfterShape.BorderColor = Color.LightBlue;
                    break;
                case MenuSheet.eValutaSymbolPosition.vspSymbolAfterPrice:
                    currencyNoneShape.BorderWidth = 1;
                    currencyNoneShape.BorderColor = Color.LightBlue;
                    currencyBeforeShape.BorderWidth = 1;
                    currencyBeforeShape.BorderColor = Color.LightBlue;
                    currencyAfterShape.BorderWidth = 3;
                    currencyAfterShape.BorderColor = Color.Crimson;
                    break;
            }
        }

        private void OnPrintClicked(object sender, EventArgs e)
        {
            menuSheet.Print();
        }

        /// <summary>
        /// Rebuilds the background image list whenever the base dialog reports a background change.
        /// </summary>
        public override void BackgroundChanged()
        {
            LoadBackImages();
        }

        /// <summary>
        /// Opens the selector modally and disposes it afterwards, because a form shown with
        /// ShowDialog is not disposed when it closes.
        /// </summary>
        private void OpenMenuItemSelector(object sender, EventArgs e)
        {
            frmSelectVoceMenu frmSelectVoceMenu = new frmSelectVoceMenu(this);
            frmSelectVoceMenu.ShowDialog();
            frmSelectVoceMenu.Dispose();
        }

        /// <summary>
        /// Scorre le righe fino ad individuare quella specifica combo. La seleziona.
        /// </summary>
        private void SelectRowByKey(string name)
        {
            // The first row whose "Id - CategoryId" text matches wins, so duplicate pairs resolve
            // to the top-most one. With no match the selection stays as it was.
            for (int i = 0; i < menuGrid.Rows.Count; i++)
            {
                string sname = string.Format("{0} - {1}", menuGrid.Rows[i].Cells[2].Value, menuGrid.Rows[i].Cells[3].Value);

                if (sname == name)
                {
                    // Moving the current cell as well as setting Selected makes the row the one
                    // GetCurrentKey reads.
                    menuGrid.CurrentCell = menuGrid.Rows[i].Cells[0];
                    menuGrid.Rows[i].Selected = true;
                    return;
                }
            }
        }
        private void OnRemoveClicked(object sender, EventArgs e)
        {
            // Both keys are read before the removal, because refreshMenuGrid clears every row and
            // the selection with it. The neighbour's display key still finds that row once the
            // grid has been rebuilt.
            string selectedKey = GetSelectedKey();
            string reselectKey = GetAdjacentKey();
            if (selectedKey != null)
            {
                SetChangesPending(true);
                App.MenuNode.RemoveByKey(selectedKey);
                refreshMenuGrid();

                ReloadLayoutData();
            }

            // Runs even when nothing was removed, but GetAdjacentKey returns non-null only when a
            // row was selected.
            if (reselectKey != null)
                SelectRowByKey(reselectKey);
        }

        /// <summary>
        /// Returns the App.MenuNode key in column 1 of the first selected row. It returns null when
        /// nothing is selected, when the cell is not a string, or when any exception occurs.
        /// </summary>
        private string GetSelectedKey()
        {
            try
            {
                if (menuGrid.SelectedRows.Count == 0) return null;
                return menuGrid.SelectedRows[0].Cells[1].Value as string;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Picks the row above the selection, or the row below when the selection is the first row.
        /// Example: with three rows and row 0 selected it returns row 1's "Id - CategoryId"; with a
        /// single row it returns null. A failure is shown in a message box and also gives null.
        /// </summary>
        private string GetAdjacentKey()
        {
            try
            {
                if (menuGrid.SelectedRows.Count == 0) return null;
                int i = menuGrid.SelectedRows[0].Index;
                if (i > 0)
                {
                    return string.Format("{0} - {1}", menuGrid.Rows[i-1].Cells[2].Value, menuGrid.Rows[i-1].Cells[3].Value);
                }
                else if (i < menuGrid.Rows.Count - 1)
                {
                    return string.Format("{0} - {1}", menuGrid.Rows[i + 1].Cells[2].Value, menuGrid.Rows[i + 1].Cells[3].Value);
                }
                else return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("_InsertPriosi.\n" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds the display key of the current row, not the selected one. A missing CurrentRow
        /// throws, and the catch turns that into null.
        /// </summary>
        private string GetCurrentKey()
        {
            try
            {
                int i = menuGrid.CurrentRow.Index;
                return string.Format("{0} - {1}", menuGrid.Rows[i].Cells[2].Value, menuGrid.Rows[i].Cells[3].Value);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// The list must be assigned before RefreshData so the sheet redraws from the updated
        /// roots.
        /// </summary>
        private void ReloadLayoutData()
        {
            layoutData.xMenuList = App.MenuNode.GetRoots();
            menuSheet.RefreshData();

        }
        private void OnMoveDownClicked(object sender, EventArgs e)
        {
            string selectedKey = GetSelectedKey();
            // selectedKey is the Key passed to App.MenuNode. reselectKey is the display key used to reselect
            // the row after the rebuild.
            string reselectKey = GetCurrentKey();

            if (selectedKey != null)
            {
                SetChangesPending(true);
                // After the rebuild, reselectKey finds the moved item at its new index, so the
                // highlight follows the item instead of staying at the old position.
                App.MenuNode.MoveDown(selectedKey);
                refreshMenuGrid();
                SelectRowByKey(reselectKey);

                ReloadLayoutData();
            }
        }
        private void OnMoveUpClicked(object sender, EventArgs e)
        {
            string selectedKey = GetSelectedKey();
            string reselectKey = GetCurrentKey();

            if (selectedKey != null)
            {
                SetChangesPending(true);
                // Same sequence as OnMoveDownClicked in the other direction: the item is found
                // again by its display key after the grid is rebuilt.
                App.MenuNode.MoveUp(selectedKey);
                refreshMenuGrid();
                SelectRowByKey(reselectKey);
                ReloadLayoutData();
            }
        }

        /// <summary>
        /// Flattens the tree into grid rows: each root is followed by its direct children, and
        /// deeper levels are not listed. The array order (Kind, Key, Id, CategoryId, Name, Price)
        /// fixes the column indexes used by the key helpers and the grid event handlers.
        /// </summary>
        public void refreshMenuGrid()
        {
            // Layout is suspended while every row is cleared and re-added, then resumed once at
            // the end.
            menuGrid.SuspendLayout();
            menuGrid.Rows.Clear();
            
            foreach (App.MenuNode RowData in App.MenuNode.GetRoots())
            {
                object[] RowValues = new object[] { 
                                                RowData.Kind, 
                                                RowData.Key, 
                                                RowData.Id, 
                                                RowData.CategoryId, 
                                                RowData.Name, 
                                                RowData.Price };
                
                // Each Add raises RowsAdded, so OnRowsAdded sizes the row as it arrives.
                menuGrid.Rows.Add(RowValues);

                if (RowData.Children != null)
                {
                    foreach (App.MenuNode ChildRowData in RowData.Children)
                    {
                        object[] ChildRowValues = new object[] { 
                                                    ChildRowData.Kind,
                                                    ChildRowData.Key, 
                                                    ChildRowData.Id, 
                                                    ChildRowData.CategoryId,
                                                    ChildRowData.Name, 
                                                    ChildRowData.Price };
                        menuGrid.Rows.Add(ChildRowValues);
                    }

                }
            }

            menuGrid.ResumeLayout();
        }
        /// <summary>
        /// Adds the menu item with the given id. If FindByID finds no record the call returns
        /// silently and nothing is marked changed.
        /// </summary>
        public void addToMenu(int id, bool showWarnings)
        {
            // Estrae il record articolo dato l'id
            clsMENUITEM MENUITEM_REC = new clsMENUITEM();
            if (!MENUITEM_REC.FindByID(id)) return;
                            
            
            decimal sPricePoint = 0;
            
            // Uses the price level of the checked radio button. If none of the four is checked it
            // falls back to price 1.
            if (radioPrice1.Checked)
                sPricePoint = MENUITEM_REC.MNU_PREZZO1;
            else if (radioPrice2.Checked)
                sPricePoint = MENUITEM_REC.MNU_PREZZO2;
            else if (radioPrice3.Checked)
                sPricePoint = MENUITEM_REC.MNU_PREZZO3;
            else if (radioPrice4.Checked)
                sPricePoint = MENUITEM_REC.MNU_PREZZO4;
            else sPricePoint = MENUITEM_REC.MNU_PREZZO1;

            // The grid and the layout are refreshed only when AddItem reports success. A false
            // result, for example a rejected add shown as a warning when showWarnings is set,
            // leaves the pending flag untouched.
            if (App.MenuNode.AddItem(MENUITEM_REC.MNU_ID, MENUITEM_REC.MNU_CAT_ID,
                MENUITEM_REC.MNU_DESCRIZIONE, MENUITEM_REC.MNU_DESCRIZIONE_LONG,
                sPricePoint, MENUITEM_REC.MNU_FOTO,
                groupType, showWarnings))
            {
                SetChangesPending(true);

                refreshMenuGrid();

                ReloadLayoutData();
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the column header, which has no Kind cell to read.
            if (e.RowIndex == -1) return;
            if ((meType)menuGrid.Rows[e.RowIndex].Cells[0].Value == meType.eMenuItem)
            {
                // Column 5 is Price, and only item rows get the euro prefix: a value of 12.50 is
                // displayed as "€12.50". Category rows show their stored value unchanged.
                if (e.ColumnIndex == 5)
                {
                    e.Value = string.Format("€{0}", e.Value);
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Cancels every data error the grid reports, so a bad cell value produces no error report.
        /// </summary>
        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void OnRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Category rows are made 8 pixels taller and item rows 4 pixels taller, which sets
            // groups apart visually. Any other kind keeps the default height. Only the row at
            // e.RowIndex is adjusted, which is enough because refreshMenuGrid adds rows one at a
            // time.
            meType me = (meType)menuGrid.Rows[e.RowIndex].Cells[0].Value;
            switch (me)
            {
                case meType.eCategory: menuGrid.Rows[e.RowIndex].Height += 8;
                    break;
                case meType.eMenuItem: menuGrid.Rows[e.RowIndex].Height += 4;
                    break;
            }
        }

    }
}
