/*
 * Drives the whole price-list editor hosted in frmMain. Open shows a fresh main window, clicks New
 * and adds items through the embedded frmMenuManager. The tests then click buttons by name or
 * text, set LayoutValueBox values and click shapes, check boxes and labels through the protected
 * mouse handlers. Saving goes through SaveAs, which answers frmEditPriceList inside Ui.Run and
 * then finds the saved list in cmbProducts, as Choose does before Load or Delete. Assertions read
 * the grid's fifth column, the MenuSheet's properties, the Apply button's Enabled state and the
 * row that clsLIST reads back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using Microsoft.VisualBasic.PowerPacks;
using zaldaRex;
using Xunit;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// The price-list editor as the main window hosts it: its buttons, grid, style controls and
    /// sheet preview, found by name or text and clicked.
    /// </summary>
    [Collection("ui")]
    public class EditorTests
    {
        /// <summary>
        /// Created by the first NewItem call and reused afterwards, so the items of every test in
        /// this class share one category.
        /// </summary>
        private static string category;

        /// <summary>
        /// NewItem connects on its own because tests call it before Open. Two price columns are
        /// filled, and the id the insert assigned is returned.
        /// </summary>
        private static int NewItem(string name)
        {
            TestDb.Connect();
            if (category == null)
                category = DataTests.NewCategory();
            var item = new clsMENUITEM { MNU_CAT_ID = category, MNU_DESCRIZIONE = name, MNU_DESCRIZIONE_LONG = name + ", described", MNU_PREZZO1 = 4.5m, MNU_PREZZO2 = 5m };
            Assert.True(item.Insert());
            return item.MNU_ID;
        }

        /// <summary>Opens the main window, starts a new list and adds the items as the item dialog does.</summary>
        private static frmMain Open(params int[] items)
        {
            TestDb.Connect();
            var main = new frmMain();
            main.Show();
            // DoEvents lets the newly shown window handle its pending messages before New is
            // clicked.
            Application.DoEvents();
            Ui.Click(main, "New");
            foreach (int id in items)
                Ui.Find<frmMenuManager>(main, "frmMenuManager").addToMenu(id, true);
            return main;
        }

        private static MenuSheet Sheet(Control main) { return Ui.Find<MenuSheet>(main, "menuSheet"); }
        /// <summary>
        /// The Apply button's Enabled state is taken as the sign that changes are waiting to be
        /// saved.
        /// </summary>
        private static bool Pending(Control main) { return Ui.Find<Button>(main, "Apply").Enabled; }
        private static string[] Rows(Control main)
        {
            // Cell 4 holds an entry's text. Most tests skip the first row; once grouping is
            // switched off in the grid-buttons test, no such extra row is left.
            return Ui.Find<DataGridView>(main, "dgMenu").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value).ToArray();
        }

        /// <summary>A mouse click on a control that is not a button (tabs, shapes, check boxes, thumbnails).</summary>
        private static void ClickAt(Control control, Point at)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            foreach (string name in new[] { "OnMouseMove", "OnClick", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        private static void ClickShape(Control main, string container, int index)
        {
            // A RectangleShape is not a Control, so the click goes to its parent container, 2
            // pixels inside the shape's top-left corner.
            var shape = (RectangleShape)Ui.Find<ShapeContainer>(main, container).Shapes[index];
            ClickAt(shape.Parent, shape.Location + new Size(2, 2));
        }

        /// <summary>Saves the open list under a new name through frmEditPriceList; returns its id.</summary>
        private static int SaveAs(Control main, string button, string name)
        {
            // The handler returns false for every form other than frmEditPriceList. The data-saved
            // message must be the only message box shown.
            Ui.Run(() => Ui.Click(main, button), form =>
            {
                if (!(form is frmEditPriceList))
                    return false;
                Ui.Find<TextBox>(form, "txtName").Text = name;
                Ui.Click(form, "OK");
                return true;
            });
            Assert.Equal(new[] { StringResources.msgDataSavedOk }, Ui.Messages);
            // The id is read from the combo, so the saved list must appear there under its new
            // name.
            return Choose(main, name);
        }

        /// <summary>Picks the list in the combo, as the user does before Load or Delete; returns its id.</summary>
        private static int Choose(Control main, string name)
        {
            var combo = Ui.Find<ComboBox>(main, "cmbProducts");
            // FindStringExact returns -1 for a name that is not listed. SelectedValue is then
            // null, and the cast below fails instead of returning an id.
            combo.SelectedIndex = combo.FindStringExact(name);
            return (int)combo.SelectedValue;
        }

        [Fact]
        public void SavedListLoadsBackWithItsSettingsAndItemsInANewWindow()
        {
            string name = "Open " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int first = NewItem("Soup"), second = NewItem("Salad");
            using (frmMain main = Open(first, second))
            {
                // Index 3 of cmbMenu must come back as the Solid dash style after the reload.
                Ui.Find<ComboBox>(main, "cmbMenu").SelectedIndex = 3;
                Ui.Find<LayoutValueBox>(main, "I2").Value = 30;
                // The third shape of shapeContainer3 sets the photo position: after the reload it
                // reads ppNone, and that shape has border width 3.
                ClickShape(main, "shapeContainer3", 2);
                SaveAs(main, "Rename...", name);
            }
            // The second window starts empty, so everything asserted below can only come from the
            // saved list.
            using (frmMain main = Open())
            {
                Choose(main, name);
                // Load is clicked inside Ui.Run, so any message box it opened would be answered
                // and recorded; none is expected here.
                Ui.Run(() => Ui.Click(main, "Load"), null);

                Assert.Empty(Ui.Messages);
                Assert.Equal(new[] { "Soup", "Salad" }, Rows(main).Skip(1));
                // label19 shows the name of the loaded list.
                Assert.Equal(name, Ui.Find<Label>(main, "label19").Text);
                Assert.Equal(MenuSheet.MenuTratteggioType.Solid, Sheet(main).MenuTratteggio);
                Assert.Equal(30, Sheet(main).LayoutSheetMarginTop);
                Assert.Equal(MenuSheet.ePhotoPositions.ppNone, Sheet(main).PhotoPosition);
                Assert.Equal(3, ((RectangleShape)Ui.Find<ShapeContainer>(main, "shapeContainer3").Shapes[2]).BorderWidth);
                // A list that has just been loaded has no pending changes.
                Assert.False(Pending(main));
            }
        }

        [Fact]
        public void ListIsSavedUnderANameAppliedDeletedAndANewOneStarted()
        {
            string name = "Job3 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmMain main = Open(NewItem("Tea")))
            {
                int id = SaveAs(main, "Rename...", name);
                Ui.Find<ComboBox>(main, "cmbMenu").SelectedIndex = 1;
                // Apply writes the dash style chosen in cmbMenu to the saved row, so index 1 is
                // stored as LST_DASH_STYLE 1.
                Ui.Run(() => Ui.Click(main, "Apply"), null);
                var saved = new clsLIST();
                Assert.True(saved.FindByID(id));
                Assert.Equal(1, saved.LST_DASH_STYLE);
                int lists = Ui.Find<ComboBox>(main, "cmbProducts").Items.Count;
                name += " renamed";
                // Saving again under a changed name must keep the same id and leave the combo with
                // the same number of lists, so the list is renamed, not added.
                Assert.Equal(id, SaveAs(main, "Rename...", name));
                Assert.Equal(lists, Ui.Find<ComboBox>(main, "cmbProducts").Items.Count);

                Choose(main, name);
                // Yes answers the delete question, which must be the only message. Afterwards the
                // list is gone from the database and the combo, and the grid is empty.
                Ui.Run(() => Ui.Click(main, "Delete"), null, DialogResult.Yes);
                Assert.StartsWith(StringResources.qryDelSelectedItem, Ui.Messages.Single());
                Assert.False(new clsLIST().FindByID(id));
                Assert.Equal(-1, Ui.Find<ComboBox>(main, "cmbProducts").FindStringExact(name));
                Assert.Empty(Rows(main));

                Ui.Find<frmMenuManager>(main, "frmMenuManager").addToMenu(NewItem("Cake"), true);
                // Adding Cake leaves the list unsaved, so New asks whether to save it. No discards
                // the changes and starts empty, with no MenuNode roots left.
                Ui.Run(() => Ui.Click(main, "New"), null, DialogResult.No);
                Assert.Equal(new[] { StringResources.qryAskToSavePriceList }, Ui.Messages);
                Assert.Empty(Rows(main));
                Assert.Empty(MenuNode.GetRoots());
            }
        }

        [Fact]
        public void GridButtonsRemoveMoveIndentAndUngroupTheEntries()
        {
            using (frmMain main = Open(NewItem("One"), NewItem("Two"), NewItem("Three")))
            {
                var grid = Ui.Find<DataGridView>(main, "dgMenu");
                // Row 3 holds the third item, Three. Up moves it above Two, Down puts it back, and
                // Remove then deletes it.
                grid.CurrentCell = grid.Rows[3].Cells[0];
                Ui.Click(main, "Up");
                Assert.Equal(new[] { "One", "Three", "Two" }, Rows(main).Skip(1));
                Ui.Click(main, "Down");
                Assert.Equal(new[] { "One", "Two", "Three" }, Rows(main).Skip(1));
                Ui.Click(main, "Remove");
                Assert.Equal(new[] { "One", "Two" }, Rows(main).Skip(1));

                // With row 0 current, two indents and one outdent leave one net step. The root and
                // both of its children end with Indent 8.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.Click(main, "Indent +");
                Ui.Click(main, "Indent +");
                Ui.Click(main, "Indent -");
                Assert.Equal(new[] { 8, 8, 8 }, new[] { (MenuNode)MenuNode.GetRoots()[0] }.Concat(((MenuNode)MenuNode.GetRoots()[0]).Children.Cast<MenuNode>()).Select(n => n.Indent));

                var group = Ui.Find<miravelCheckBox>(main, "chkRoundPrice");
                // Clicking chkRoundPrice drops the group row from the grid, hides
                // pnlValutaPositions, makes the sheet lay out the same roots list object and
                // enables Apply.
                ClickAt(group, new Point(5, 5));
                Assert.Equal(new[] { "One", "Two" }, Rows(main));
                Assert.False(Ui.Find<Panel>(main, "pnlValutaPositions").Visible);
                Assert.Same(MenuNode.GetRoots(), Sheet(main).MenuLayoutData.xMenuList);
                Assert.True(Pending(main));
            }
        }

        [Fact]
        public void StyleControlsChangeTheSheetAndZoomAndPageButtonsChangeTheView()
        {
            // Twelve items are added so the sheet needs more than one page, which the page buttons
            // at the end rely on.
            using (frmMain main = Open(Enumerable.Range(0, 12).Select(i => NewItem("Dish " + i)).ToArray()))
            {
                Assert.True(Ui.Find<Panel>(main, "pnlCombos").Visible);
                // Clicking lblLayoutInfo switches the visible side panel from pnlCombos to
                // pnlValuta.
                ClickAt(Ui.Find<miravelIconLabel>(main, "lblLayoutInfo"), new Point(5, 5));
                Assert.True(Ui.Find<Panel>(main, "pnlValuta").Visible);
                Assert.False(Ui.Find<Panel>(main, "pnlCombos").Visible);

                Ui.Find<ComboBox>(main, "cmbMenu").SelectedIndex = 1;
                ClickShape(main, "shapeContainer2", 2);
                ClickAt(Ui.Find<miravelCheckBox>(main, "cmbSelValuta"), new Point(5, 5));
                ClickShape(main, "shapeContainer3", 4);
                Ui.Find<LayoutValueBox>(main, "miravelGroup4").Value = 20;
                Ui.Find<LayoutValueBox>(main, "I6").Value = 25;
                Ui.Find<LayoutValueBox>(main, "miravelGroup1").Value = 120;
                MenuSheet sheet = Sheet(main);
                // The values set above must come back, in order, as the sheet's MenuTratteggio,
                // ValutaSymbolPosition, MenuShowSubTextType, PhotoPosition, ImageInflateSize,
                // LayoutPaperMargins and LayoutRowsDistance.
                Assert.Equal(new object[] { MenuSheet.MenuTratteggioType.Dotted, MenuSheet.eValutaSymbolPosition.vspSymbolNone, MenuSheet.eMenuShowSubTextType.None, MenuSheet.ePhotoPositions.ppLayout1, 20, 25, 120 },
                    new object[] { sheet.MenuTratteggio, sheet.ValutaSymbolPosition, sheet.MenuShowSubTextType, sheet.PhotoPosition, sheet.ImageInflateSize, sheet.LayoutPaperMargins, sheet.LayoutRowsDistance });

                ClickAt(Ui.Find<miravelIconLabel>(main, "lblBackImageInfo"), new Point(5, 5));
                Font before = sheet.MenuCategoryFont;
                // btnDelFont opens a DialogForm. The handler moves the selection one down in the
                // list box named after the current size and accepts, so the category font must get
                // larger.
                Ui.Run(() => Ui.Click(main, "btnDelFont"), form =>
                {
                    if (form.GetType().Name != "DialogForm")
                        return false;
                    Ui.Find<ListBox>(form, before.Size.ToString()).SelectedIndex++;
                    form.AcceptButton.PerformClick();
                    return true;
                });
                Assert.True(sheet.MenuCategoryFont.Size > before.Size);
                // The sample label must use the very same Font object as the sheet.
                Assert.Same(sheet.MenuCategoryFont, Ui.Find<Label>(main, "label6").Font);

                // Zoom starts at 2 here: one + gives 3, and two presses of - then give 1.
                Ui.Click(main, "+");
                Assert.Equal(3, sheet.ZoomIndex);
                Ui.Click(main, "-");
                Ui.Click(main, "-");
                Assert.Equal(1, sheet.ZoomIndex);

                // Refresh lays the pages out, so pnlPreview1 holds more than one control,
                // including one with text 2; clicking it makes page 2 the current page.
                sheet.Refresh();
                var pages = Ui.Find<Panel>(main, "pnlPreview1");
                Assert.True(pages.Controls.Count > 1);
                Ui.Click(pages, "2");
                Assert.Equal(2, sheet.CurrentPage);
            }
        }

        [Fact]
        public void ANodeTallerThanAColumnIsStillLaidOut()
        {
            // Open builds the roots that hold the Tall item. A separate sheet, with layout
            // suspended, and a 200 by 300 page are used to draw them.
            using (frmMain main = Open(NewItem("Tall")))
            using (var sheet = new MenuSheet { MyLayoutSuspend = true })
            using (var page = new Bitmap(200, 300))
            {
                // A sheet not shown yet has empty columns, so no node fits one. The layout runs on a
                // thread of its own, so that one that never ends fails the test instead of hanging it.
                sheet.MenuLayoutData = new MenuLayoutData { xMenuList = MenuNode.GetRoots() };
                // The nodes are marked as modified before the draw, as an edit in the editor would
                // leave them.
                MenuNode.Modified = true;
                Exception error = null;
                var paint = new Thread(() =>
                {
                    try
                    {
                        using (Graphics g = Graphics.FromImage(page))
                            typeof(MenuSheet).GetMethod("DrawMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sheet, new object[] { g });
                    }
                    catch (Exception ex) { error = ex; }
                }) { IsBackground = true };
                paint.Start();
                // After 30 seconds a layout that is still running fails the test. Because the
                // thread is a background thread, it does not keep the process alive.
                Assert.True(paint.Join(30000));
                Assert.Null(error);
            }
        }

        /// <summary>Clicks the thumbnail in the strip's first slot.</summary>
        private static void PickFirstThumbnail(Control main)
        {
            var selector = Ui.Find<miravelImageSelector>(main, "imageMenuSel");
            // The first slot lies after the two left-hand buttons plus 2 pixels. Adding half a
            // thumbnail width aims at the middle of the first thumbnail.
            int firstSlot = Ui.Find<Button>(selector, "leftArrowBtn").Width + Ui.Find<Button>(selector, "backArrowBtn").Width + 2;
            ClickAt(selector, new Point(firstSlot + selector.m_ImageWidth / 2, 20));
        }

        [Fact]
        public void PickedThumbnailBecomesTheBackgroundAndItsOptionsFollowTheChecks()
        {
            TestDb.Connect();
            // Inserting an image makes sure the strip has at least one thumbnail; the test does
            // not assume that this image is the one in the first slot.
            var image = new clsBACK_IMAGES { BKI_IMAGE = ImageHelper.ToPngBytes(new Bitmap(60, 80)), BKI_THUMB_IMAGE = ImageHelper.ToPngBytes(new Bitmap(30, 40)) };
            Assert.True(image.Insert());
            using (frmMain main = Open())
            {
                PickFirstThumbnail(main);
                Assert.NotNull(Sheet(main).MenuBackImage);
                Assert.True(Pending(main));

                // btnLayout0 and btnLayout2 turn on margin alignment and first-page-only.
                // btnLayout3 then hides the background and also hides btnLayout1.
                ClickAt(Ui.Find<miravelCheckBox>(main, "btnLayout0"), new Point(5, 5));
                ClickAt(Ui.Find<miravelCheckBox>(main, "btnLayout2"), new Point(5, 5));
                Assert.True(Sheet(main).AlignBackgroundToTheMargins);
                Assert.True(Sheet(main).BackgroundOnlyFirstPage);
                ClickAt(Ui.Find<miravelCheckBox>(main, "btnLayout3"), new Point(5, 5));
                Assert.False(Sheet(main).ShowBackImage);
                Assert.False(Ui.Find<miravelCheckBox>(main, "btnLayout1").Visible);
            }
        }

        [Fact]
        public void AHiddenBackgroundIsKeptThroughLoadAndSaveAndAMissingOneIsNotShown()
        {
            TestDb.Connect();
            var image = new clsBACK_IMAGES { BKI_IMAGE = ImageHelper.ToPngBytes(new Bitmap(60, 80)), BKI_THUMB_IMAGE = ImageHelper.ToPngBytes(new Bitmap(30, 40)) };
            Assert.True(image.Insert());
            using (frmMain main = Open())
            {
                PickFirstThumbnail(main);
                // A background that is picked but hidden must still be saved. The stored
                // LST_BKG_ID is not 0, and a Load followed by an Apply of another change keeps the
                // same id.
                ClickAt(Ui.Find<miravelCheckBox>(main, "btnLayout3"), new Point(5, 5));
                int id = SaveAs(main, "Rename...", "Hidden " + Guid.NewGuid().ToString("N").Substring(0, 8));
                var saved = new clsLIST();
                Assert.True(saved.FindByID(id));
                int picked = saved.LST_BKG_ID;
                Assert.NotEqual(0, picked);
                Ui.Run(() => Ui.Click(main, "Load"), null);
                Ui.Find<LayoutValueBox>(main, "I3").Value = 12;
                Ui.Run(() => Ui.Click(main, "Apply"), null);
                Assert.True(saved.FindByID(id));
                Assert.Equal(picked, saved.LST_BKG_ID);

                // The saved row now points at the new image and is marked as shown, and a
                // background is picked so the sheet has one. The image is then deleted, and Load,
                // with No as the answer to any message box, must leave the sheet with no
                // background.
                saved.LST_BKG_ID = image.BKI_ID;
                saved.LST_BACKGROUND_SHOW = 1;
                Assert.True(saved.Update());
                PickFirstThumbnail(main);
                Assert.True(clsBACK_IMAGES.Delete(image.BKI_ID));
                Ui.Run(() => Ui.Click(main, "Load"), null, DialogResult.No);
                Assert.Null(Sheet(main).MenuBackImage);
            }
        }

        [Fact]
        public void ApplyIsEnabledOnlyWhileChangesArePending()
        {
            using (frmMain main = Open())
            {
                Assert.False(Pending(main));
                // Changing a value enables Apply. Apply on a list that was never saved asks for a
                // name, and after saving Apply is disabled again.
                Ui.Find<LayoutValueBox>(main, "I3").Value = 12;
                Assert.True(Pending(main));
                SaveAs(main, "Apply", "Pending " + Guid.NewGuid().ToString("N").Substring(0, 8));
                Assert.False(Pending(main));
                Ui.Find<LayoutValueBox>(main, "I3").Value = 14;
                // A pending change followed by Load, answered with No, leaves nothing pending.
                Ui.Run(() => Ui.Click(main, "Load"), null, DialogResult.No);
                Assert.False(Pending(main));
            }
        }

        [Fact]
        public void ApplyOnANeverSavedListAsksANameOnceThenUpdatesThatList()
        {
            string name = "Once " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmMain main = Open(NewItem("Bread")))
            {
                // The first Apply asks for a name. The second must update the same row without
                // asking, so the handler records whether frmEditPriceList appears and closes it if
                // it does.
                int id = SaveAs(main, "Apply", name);
                Ui.Find<LayoutValueBox>(main, "I5").Value = 40;
                bool asked = false;
                Ui.Run(() => Ui.Click(main, "Apply"), form =>
                {
                    if (!(form is frmEditPriceList))
                        return false;
                    asked = true;
                    form.Close();
                    return true;
                });
                Assert.False(asked);
                var saved = new clsLIST();
                Assert.True(saved.FindByID(id));
                // I5 is stored as LST_MARGIN_LEFT, so 40 reads back as 40, and the name saved the
                // first time is unchanged.
                Assert.Equal(40, saved.LST_MARGIN_LEFT);
                Assert.Equal(name, saved.LST_DESCRIZIONE);
            }
        }

        [Fact]
        public void ListWhoseItemsWereDeletedLoadsWithOneWarning()
        {
            string name = "Missing " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int gone = NewItem("Gone"), also = NewItem("Also gone"), kept = NewItem("Kept");
            using (frmMain main = Open(gone, also, kept))
            {
                SaveAs(main, "Rename...", name);
                // Two of the three items are deleted from the database after the list was saved.
                // Load must show wrnSomeDataNotFound exactly once and keep only Kept in the grid.
                Assert.True(clsMENUITEM.Delete(gone));
                Assert.True(clsMENUITEM.Delete(also));
                Ui.Run(() => Ui.Click(main, "Load"), null);
                Assert.Equal(new[] { StringResources.wrnSomeDataNotFound }, Ui.Messages);
                Assert.Equal(new[] { "Kept" }, Rows(main).Skip(1));
            }
        }
    }
}
