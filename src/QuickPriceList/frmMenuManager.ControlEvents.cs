/*
 * Event handlers for the menu manager form, plus the painter for its menu grid.
 * menuGridCellPainting draws column 0 of each data row as a full-width row: a category shows its
 * name as a header, and an item shows its name on the left and its price on the right. The
 * settings tabs switch through showSection, which shares selectedLabel and activePanel between
 * calls. Handlers that change settings call SetChangesPending(true) and then apply the change.
 * Indent, grouping and price changes edit the MenuNode tree, refill or refresh menuGrid, and then
 * call ReloadLayoutData.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using zaldaRex;
using App;

namespace QuickPriceList
{
    
    
    public partial class frmMenuManager : FrameDialog
    {
        
        /// <summary>
        /// Only column 0 of data rows is custom-painted. Other columns and header rows get default
        /// painting. The row values come from updatePrices: cell 0 holds the kind, cell 4 the name
        /// and cell 5 the price.
        /// </summary>
        private void menuGridCellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e) {
            // Header rows report a negative RowIndex, so they are left to the grid.
            if ((e.RowIndex < 0)) {
                return;
            }
            if ((e.ColumnIndex == 0)) {
                // Setting Handled stops the grid's default painting of this cell, so the code
                // below must draw both the background and the text.
                e.Handled = true;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                e.Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                // The fill rectangle starts at x = 0 and spans the whole grid width rather than
                // just this cell.
                System.Drawing.Rectangle rowBounds = new System.Drawing.Rectangle(0, e.CellBounds.Y, menuGrid.Width, e.CellBounds.Height);
                // The cast assumes cell 0 holds a meType, as written by updatePrices.
                meType kind = ((meType)(menuGrid.Rows[e.RowIndex].Cells[0].Value));
                System.Drawing.Color textColor = System.Drawing.Color.Black;
                string text;
                System.Drawing.SizeF textSize;
                int offsetY;

                // There are four background cases. An unselected category gets a gradient from the
                // default back color to black. An unselected item gets Ivory. A selected category
                // gets a gradient from the selection color to a darker shade. A selected item gets
                // PaleGreen.
                if (((e.State & System.Windows.Forms.DataGridViewElementStates.Selected) 
                            != System.Windows.Forms.DataGridViewElementStates.Selected)) {
                    if ((kind == meType.eCategory)) {
                        textColor = menuGrid.DefaultCellStyle.ForeColor;
                        // An angle of 90 degrees runs the gradient from the top of the row to the
                        // bottom. The brush is disposed right after the fill because one is
                        // created on every paint.
                        System.Drawing.Drawing2D.LinearGradientBrush headerBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rowBounds, menuGrid.DefaultCellStyle.BackColor, System.Drawing.Color.Black, 90.0F);
                        e.Graphics.FillRectangle(headerBrush, rowBounds);
                        headerBrush.Dispose();
                    }
                    else {
                        e.Graphics.FillRectangle(System.Drawing.Brushes.Ivory, rowBounds);
                    }
                }
                else {
                    if ((kind == meType.eCategory)) {
                        textColor = menuGrid.DefaultCellStyle.SelectionForeColor;
                        System.Drawing.Color selectionColor = menuGrid.DefaultCellStyle.SelectionBackColor;
                        // Each channel is darkened by 32 and clamped at 0. For example, R = 200
                        // becomes 168 and R = 20 becomes 0, so FromArgb never receives a negative
                        // value.
                        int red = ((selectionColor.R >= 32) ? (selectionColor.R - 32) : 0);
                        int green = ((selectionColor.G >= 32) ? (selectionColor.G - 32) : 0);
                        int blue = ((selectionColor.B >= 32) ? (selectionColor.B - 32) : 0);
                        // The three-argument FromArgb gives a fully opaque color.
                        Color darkColor = Color.FromArgb(red, green, blue);
                        System.Drawing.Drawing2D.LinearGradientBrush selectionBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rowBounds, menuGrid.DefaultCellStyle.SelectionBackColor, darkColor, 90.0F);
                        e.Graphics.FillRectangle(selectionBrush, rowBounds);
                        selectionBrush.Dispose();
                    }
                    else {
                        e.Graphics.FillRectangle(System.Drawing.Brushes.PaleGreen, rowBounds);
                    }
                }
                // A category row draws only its name, in boldFont at the cell's left edge. It then
                // returns, so the item drawing below is skipped.
                if ((kind == meType.eCategory)) {
                    text = ((string)(menuGrid.Rows[e.RowIndex].Cells[4].FormattedValue));
                    textSize = e.Graphics.MeasureString(text, boldFont);
                    // The cast applies before the division by 2. For example, a height of 24 and a
                    // text height of 15.2 give 8.8, which truncates to 8, so offsetY = 4.
                    offsetY = ((int)(e.CellBounds.Height - textSize.Height) / 2);
                    System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(textColor);
                    e.Graphics.DrawString(text, boldFont, textBrush, 
                            ((float)(e.CellBounds.X)), ((float)((e.CellBounds.Y + offsetY))));
                    textBrush.Dispose();
                    return;
                }
                else {
                    // Rows of any other kind get only the background painted above.
                    if ((kind == meType.eMenuItem)) {
                        text = ((string)(menuGrid.Rows[e.RowIndex].Cells[4].FormattedValue));
                        textSize = e.Graphics.MeasureString(text, menuItemFont);
                        offsetY = ((int)(e.CellBounds.Height - textSize.Height) / 2);
                        int indent = 0;
                        // When grouping by category is on, item names are shifted 12 pixels right
                        // so they sit under their category header.
                        if (chkGroup.Checked) {
                            indent = 12;
                        }
                        e.Graphics.DrawString(((string)(menuGrid.Rows[e.RowIndex].Cells[4].FormattedValue)), menuItemFont, 
                                System.Drawing.Brushes.Black, ((float)((e.CellBounds.X + indent))), 
                                ((float)((e.CellBounds.Y + offsetY))));
                        text = ((string)(menuGrid.Rows[e.RowIndex].Cells[5].FormattedValue));
                        textSize = e.Graphics.MeasureString(text, menuItemFont);
                        // priceX is the grid width minus the price text width. With the 32
                        // subtracted below, the price ends 32 pixels short of the grid's right
                        // edge, offset by the cell's X. For example, with a width of 400, a text
                        // width of 50 and X = 0, priceX is 350 and the price is drawn at 318.
                        int priceX = ((int)((menuGrid.Width - textSize.Width)));
                        e.Graphics.DrawString(((string)(menuGrid.Rows[e.RowIndex].Cells[5].FormattedValue)), menuItemFont, 
                                System.Drawing.Brushes.Black, ((float)(((e.CellBounds.X + priceX) 
                                              - 32))), ((float)((e.CellBounds.Y + offsetY))));
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Applies the active or inactive color set to a tab label. Only the active path records
        /// the label in selectedLabel, which showSection uses to reset it on the next switch.
        /// </summary>
        private void applyLabelState(miravelIconLabel label, bool active) {
            if (active) {
                label.GradientColor = activeGradientColor;
                label.BackgroundColor = activeBackColor;
                label.BorderColor = activeBorderColor;
                label.ForeColor = System.Drawing.Color.Black;
                selectedLabel = label;
                return;
            }
            label.GradientColor = crimsonColor;
            label.BackgroundColor = blackColor;
            label.BorderColor = inactiveBorderColor;
            label.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Resets the previously active label and hides the previous panel before activating the
        /// new label–panel pair. Without this step, several tabs would look selected at once.
        /// </summary>
        private void showSection(frmMenuManager.MenuSection section) {
            if ((selectedLabel != null)) {
                applyLabelState(selectedLabel, false);
            }
            if ((activePanel != null)) {
                activePanel.Visible = false;
            }
            switch (section) {
                case frmMenuManager.MenuSection.Margins:
                    applyLabelState(marginsTabLabel, true);
                    activePanel = marginsPanel;
                    break;
                case frmMenuManager.MenuSection.Fonts:
                    applyLabelState(fontsTabLabel, true);
                    activePanel = fontsPanel;
                    break;
                case frmMenuManager.MenuSection.Spacing:
                    applyLabelState(spacingTabLabel, true);
                    activePanel = spacingPanel;
                    break;
                case frmMenuManager.MenuSection.ItemLayout:
                    applyLabelState(itemLayoutTabLabel, true);
                    activePanel = itemLayoutPanel;
                    break;
                case frmMenuManager.MenuSection.Background:
                    applyLabelState(backgroundTabLabel, true);
                    activePanel = backgroundPanel;
                    break;
            }
            // activePanel is assigned in the switch above and shown only after the old panel has
            // been hidden.
            activePanel.Visible = true;
        }
        
        /// <summary>
        /// Each tab label handler only maps its label to a MenuSection.
        /// </summary>
        private void marginsTabClicked(object sender, System.EventArgs e) {
            showSection(frmMenuManager.MenuSection.Margins);
        }
        
        private void fontsTabClicked(object sender, System.EventArgs e) {
            showSection(frmMenuManager.MenuSection.Fonts);
        }
        
        private void spacingTabClicked(object sender, System.EventArgs e) {
            showSection(frmMenuManager.MenuSection.Spacing);
        }
        
        private void itemLayoutTabClicked(object sender, System.EventArgs e) {
            showSection(frmMenuManager.MenuSection.ItemLayout);
        }
        
        private void backgroundTabClicked(object sender, System.EventArgs e) {
            showSection(frmMenuManager.MenuSection.Background);
        }
        
        /// <summary>
        /// The currency symbol handlers mark the list as changed before applying the new symbol
        /// position.
        /// </summary>
        private void currencySymbolNoneClicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyValutaSymbolPosition(MenuSheet.eValutaSymbolPosition.vspSymbolNone);
        }
        
        private void currencySymbolBeforeClicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyValutaSymbolPosition(MenuSheet.eValutaSymbolPosition.vspSymbolBeforePrice);
        }
        
        private void currencySymbolAfterClicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyValutaSymbolPosition(MenuSheet.eValutaSymbolPosition.vspSymbolAfterPrice);
        }
        
        /// <summary>
        /// The photo layout handlers follow the same order: mark the list as changed, then apply
        /// the position.
        /// </summary>
        private void photoLayoutNoneClicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyPhotoPosition(MenuSheet.ePhotoPositions.ppNone);
        }
        
        private void photoLayout1Clicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyPhotoPosition(MenuSheet.ePhotoPositions.ppLayout1);
        }
        
        private void photoLayout2Clicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyPhotoPosition(MenuSheet.ePhotoPositions.ppLayout2);
        }

        private void photoLayout3Clicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyPhotoPosition(MenuSheet.ePhotoPositions.ppLayout3);
        }
        
        private void photoLayout4Clicked(object sender, System.EventArgs e) {
            SetChangesPending(true);
            ApplyPhotoPosition(MenuSheet.ePhotoPositions.ppLayout4);
        }
        
        /// <summary>
        /// ZoomIndex is kept between 0 and 5, which gives six zoom steps. Zooming out stops at 0.
        /// </summary>
        private void zoomOutClicked(object sender, System.EventArgs e) {
            if ((menuSheet.ZoomIndex > 0)) {
                menuSheet.ZoomIndex = (menuSheet.ZoomIndex - 1);
            }
        }
        
        /// <summary>
        /// Zooming in stops at 5.
        /// </summary>
        private void zoomInClicked(object sender, System.EventArgs e) {
            if ((menuSheet.ZoomIndex < 5)) {
                menuSheet.ZoomIndex = (menuSheet.ZoomIndex + 1);
            }
        }
        
        /// <summary>
        /// Does nothing when the combo has no lists. Unsaved changes go through AskToSavePriceList
        /// before another list is loaded. The pending flag is cleared afterwards because the
        /// freshly loaded list has no edits yet.
        /// </summary>
        private void loadListClicked(object sender, System.EventArgs e) {
            if ((comboPriceLists.Items.Count == 0)) {
                return;
            }
            if (changesPending) {
                AskToSavePriceList();
            }
            // SelectedValue is converted to an int list id.
            LoadPriceList(System.Convert.ToInt32(comboPriceLists.SelectedValue));
            SetChangesPending(false);
        }
        
        private void applyClicked(object sender, System.EventArgs e) {
            // A currentListId of 0 takes the RenamePriceList path instead of SavePriceList, then
            // reloads.
            if ((currentListId == 0)) {
                RenamePriceList();
                LoadPriceList();
                return;
            }
            // For an existing list, the data is reloaded only when SavePriceList returns true.
            if (SavePriceList(currentListId)) {
                LoadPriceList();
            }
        }
        
        private void renameListClicked(object sender, System.EventArgs e) {
            RenamePriceList();
            LoadPriceList();
        }
        
        private void deleteListClicked(object sender, System.EventArgs e) {
            DeleteSelectedPriceList();
        }
        
        private void newListClicked(object sender, System.EventArgs e) {
            ResetPriceList();
        }
        
        /// <summary>
        /// The tree is changed only when a key is selected and DecreaseIndent reports a change. The
        /// selected row index is captured before ReloadLayoutData, and that same row position is
        /// selected again afterwards.
        /// </summary>
        private void indentLessClicked(object sender, System.EventArgs e) {
            string key = GetSelectedKey();
            if ((key != null)) {
                if (MenuNode.DecreaseIndent(key)) {
                    SetChangesPending(true);
                    int rowIndex = menuGrid.SelectedRows[0].Index;
                    ReloadLayoutData();
                    menuGrid.Rows[rowIndex].Selected = true;
                }
            } 
        }
        
        private void indentMoreClicked(object sender, System.EventArgs e) {
            string key = GetSelectedKey();
            if ((key != null)) {
                // Same flow as indentLessClicked, except that IncreaseIndent also receives the
                // sheet's layout worksheet width.
                if (MenuNode.IncreaseIndent(key, menuSheet.LayoutWorksheetWidth)) {
                    SetChangesPending(true);
                    int rowIndex = menuGrid.SelectedRows[0].Index;
                    ReloadLayoutData();
                    menuGrid.Rows[rowIndex].Selected = true;
                }
            }
        }
        
        /// <summary>
        /// Toggling the grouping checkbox counts as an unsaved change.
        /// </summary>
        private void groupingChanged(object sender, System.EventArgs e) {
            SetChangesPending(true);
            updateGroupingLayout();
        }
        
        /// <summary>
        /// When checked, shows the photo layout and category spacing panels and regroups items by
        /// category. When unchecked, hides those panels and flattens the items.
        /// </summary>
        private void updateGroupingLayout() {
            if (chkGroup.Checked) {
                photoLayoutPanel.Visible = true;
                categorySpacingPanel.Visible = true;
                groupType = grType.grByCategory;
                MenuNode.RegroupItems(grType.grByCategory);
            }
            else {
                photoLayoutPanel.Visible = false;
                categorySpacingPanel.Visible = false;
                groupType = grType.grNoGroups;
                MenuNode.FlattenMenuItems();
            }
            // Both branches mark the tree as modified, then refresh the grid and the layout. The
            // painter reads chkGroup.Checked for its indent, so the refresh also updates the item
            // indentation.
            MenuNode.Modified = true;
            refreshMenuGrid();
            ReloadLayoutData();
        }
        
        /// <summary>
        /// SetChangesPending runs before the Checked test, so the radio that becomes unchecked also
        /// marks the list as changed. Only the newly checked radio goes on to update the prices.
        /// </summary>
        private void priceRadioChanged(object sender, System.EventArgs e) {
            SetChangesPending(true);
            System.Windows.Forms.RadioButton radio = ((System.Windows.Forms.RadioButton)(sender));
            if ((radio.Checked == false)) {
                return;
            }
            // The price index comes from matching the radio's name against StringTable entries. A
            // name that matches none of them leaves the index at 0.
            int priceIndex = 0;
            string radioName;
            if (((radioName = radio.Name) != null)) {
                if ((radioName == StringTable.Get(18425))) {
                    priceIndex = 0;
                }
                else if ((radioName == StringTable.Get(18444))) {
                    priceIndex = 1;
                }
                else if ((radioName == StringTable.Get(18463))) {
                    priceIndex = 2;
                }
                else if ((radioName == StringTable.Get(18482))) {
                    priceIndex = 3;
                }
            }
            updatePrices(priceIndex);
        }
        
        /// <summary>
        /// Clears menuGrid and refills it from the MenuNode roots and their direct children. Each
        /// item node's Price is first replaced by the price field chosen by priceIndex, taken from
        /// its clsMENUITEM record. Category nodes and items whose record is not found keep their
        /// existing Price.
        /// </summary>
        public void updatePrices(int priceIndex) {
            menuGrid.SuspendLayout();
            menuGrid.Rows.Clear();
            // One clsMENUITEM instance is reused for every lookup. Its MNU_PREZZO fields are read
            // only after FindByID returns true.
            clsMENUITEM menuItem = new clsMENUITEM();
            foreach (MenuNode node in MenuNode.GetRoots()) {
                if ((node.Kind == meType.eMenuItem)) {
                    if (menuItem.FindByID(node.Id)) {
                        // A priceIndex outside 0–3 matches no case, so the node's Price is left
                        // unchanged.
                        switch (priceIndex) {
                            case 0:
                                node.Price = menuItem.MNU_PREZZO1;
                                break;
                            case 1:
                                node.Price = menuItem.MNU_PREZZO2;
                                break;
                            case 2:
                                node.Price = menuItem.MNU_PREZZO3;
                                break;
                            case 3:
                                node.Price = menuItem.MNU_PREZZO4;
                                break;
                        }
                    }
                }
                // The six values follow the column order the painter relies on: kind, key, id,
                // category id, name, price.
                object[] nodeValues = new object[6];
                nodeValues[0] = node.Kind;
                nodeValues[1] = node.Key;
                nodeValues[2] = node.Id;
                nodeValues[3] = node.CategoryId;
                nodeValues[4] = node.Name;
                nodeValues[5] = node.Price;
                menuGrid.Rows.Add(nodeValues);
                // Only one level below the roots is added here. Nodes without children still get
                // their own row above.
                if ((node.Children != null)) {
                    foreach (MenuNode child in node.Children) {
                        if ((child.Kind == meType.eMenuItem)) {
                            if (menuItem.FindByID(child.Id)) {
                                switch (priceIndex) {
                                    case 0:
                                        child.Price = menuItem.MNU_PREZZO1;
                                        break;
                                    case 1:
                                        child.Price = menuItem.MNU_PREZZO2;
                                        break;
                                    case 2:
                                        child.Price = menuItem.MNU_PREZZO3;
                                        break;
                                    case 3:
                                        child.Price = menuItem.MNU_PREZZO4;
                                        break;
                                }
                            }
                        }
                        object[] childValues = new object[6];
                        childValues[0] = child.Kind;
                        childValues[1] = child.Key;
                        childValues[2] = child.Id;
                        childValues[3] = child.CategoryId;
                        childValues[4] = child.Name;
                        childValues[5] = child.Price;
                        menuGrid.Rows.Add(childValues);
                    }
                }
            }
            // Once all rows are added, the grid is refreshed and the layout data reloaded, both
            // inside the suspended layout.
            refreshMenuGrid();
            ReloadLayoutData();
            menuGrid.ResumeLayout();
        }
        
        /// <summary>
        /// The indent buttons are enabled only when the first selected row is a category. With no
        /// selection or an item row, both are disabled.
        /// </summary>
        private void updateButtonStates(object sender, System.EventArgs e) {
            if ((menuGrid.SelectedRows.Count > 0)) {
                // The first selected row's kind is read from cell 0, the same meType value the
                // painter uses.
                if ((((meType)(menuGrid.SelectedRows[0].Cells[0].Value)) == meType.eCategory)) {
                    indentLessButton.Enabled = true;
                    indentMoreButton.Enabled = true;
                    return;
                }
            }
            indentLessButton.Enabled = false;
            indentMoreButton.Enabled = false;
        }
    }
}
