/*
 * Drives the category manager through the main window's menu, then checks both its grid and the
 * rows the database holds afterwards. Manage puts a counting subclass into the main window's
 * private menu manager field, clicks the categories menu item and hands the manager form to the
 * test's steps once Ui.Run reports it. A failure inside those steps is captured and rethrown only
 * after the manager has been closed, so it shows up as the test's own failure. Rows, NameOf and
 * Select all find grid rows by the id held in the first column.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// The category manager as the main window opens it from its menu.
    /// </summary>
    [Collection("ui")]
    public class CategoryTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test connects to the database before
        /// Manage or the data helpers use the data classes.
        /// </summary>
        public CategoryTests()
        {
            TestDb.Connect();
        }

        /// <summary>
        /// Counts CategoryChanged calls instead of acting on them, so the tests can assert how many
        /// times the manager told the editor that a category changed.
        /// </summary>
        private class EditorSpy : frmMenuManager
        {
            public int Changes;
            public override void CategoryChanged() { Changes++; }
        }

        /// <summary>Opens the manager from the main window, runs the steps on it from its message
        /// loop (so the dialogs they open are answered) and closes it; a category editor it opens
        /// gets the name and OK. Returns the CategoryChanged calls the editor got.</summary>
        private static int Manage(Action<frmManagerCategory> steps, string name = null, DialogResult answer = DialogResult.OK)
        {
            using (var main = new frmMain())
            {
                var spy = new EditorSpy();
                // The field is private, so reflection sets it. This happens before Show and the
                // menu click, so the manager opened below reports to the spy.
                typeof(frmMain).GetField("menuManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, spy);
                main.Show();
                ExceptionDispatchInfo failed = null;
                bool opened = false;
                Ui.Run(() => main.MainMenuStrip.Items["categoriesMenuItem"].PerformClick(), f =>
                {
                    var manager = f as frmManagerCategory;
                    // A frmEditCategory that the steps open gets the name passed to Manage, so
                    // every editor opened during one run gets that same name.
                    if (f is frmEditCategory)
                    {
                        Ui.Find<TextBox>(f, "txtName").Text = name;
                        Ui.Click(f, "btnOk");
                    }
                    else if (manager != null)
                    {
                        opened = true;
                        manager.BeginInvoke((Action)(() =>
                        {
                            // The failure is caught so the close click below still runs and the
                            // modal manager does not stay open. ExceptionDispatchInfo keeps the
                            // original stack trace for the rethrow after Ui.Run returns.
                            try { steps(manager); } catch (Exception e) { failed = ExceptionDispatchInfo.Capture(e); }
                            Ui.Click(manager, "btnClose");
                        }));
                    }
                    return true;
                }, answer);
                // Fails when the menu click never produced a manager; otherwise the test would
                // pass without any of its steps having run.
                Assert.True(opened);
                if (failed != null)
                    failed.Throw();
                return spy.Changes;
            }
        }

        private static DataGridViewRow[] Rows(frmManagerCategory manager)
        {
            return Ui.Find<DataGridView>(manager, "dgvCategories").Rows.Cast<DataGridViewRow>().ToArray();
        }

        private static string NameOf(frmManagerCategory manager, string id)
        {
            // Column 0 holds the category id and column 2 its name. SingleOrDefault returns null
            // once the row is gone, and the delete test relies on that.
            return Rows(manager).Where(r => (string)r.Cells[0].Value == id).Select(r => (string)r.Cells[2].Value).SingleOrDefault();
        }

        private static void Select(frmManagerCategory manager, string id)
        {
            // Making a row's first cell current is how these tests pick the row that Edit and
            // Delete then act on.
            Ui.Find<DataGridView>(manager, "dgvCategories").CurrentCell = Rows(manager).Single(r => (string)r.Cells[0].Value == id).Cells[0];
        }

        [Fact]
        public void NewCategoryIsListedWithTheNextNumberAndTheEditorIsTold()
        {
            // The random suffix keeps the name unique when tests run more than once against the
            // same database.
            string name = "Soups " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int next = 0;
            int changes = Manage(m =>
            {
                // Before anything is changed, the grid holds exactly as many rows as the database
                // lists categories.
                Assert.Equal(clsCATEGORY.GetCategoryList().Count, Rows(m).Length);
                next = clsCATEGORY.GetNextCategoryProgress();
                Ui.Click(m, "btnNew");
                // The new id is the next category progress as three digits followed by 000, so a
                // next value of 7 gives 007000.
                Assert.Equal(name, NameOf(m, string.Format("{0:000}000", next)));
                Assert.True(m.IsChanged);
            }, name);
            // Adding one category must produce exactly one CategoryChanged call.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void EditRenamesTheSelectedCategory()
        {
            string id = DataTests.NewCategory();
            Manage(m =>
            {
                Select(m, id);
                Ui.Click(m, "btnEdit");
                Assert.Equal("Renamed", NameOf(m, id));
            }, "Renamed");
            var category = new clsCATEGORY();
            Assert.True(category.FindByID(id));
            Assert.Equal("Renamed", category.CAT_NAME);
        }

        [Fact]
        public void DeleteIsRefusedWhileItemsUseTheCategoryTreeAndAsksBeforeRemovingAnEmptyOne()
        {
            string used = DataTests.NewCategory(), empty = DataTests.NewCategory();
            // The first three digits of used followed by 001 put the item in a subcategory of
            // used, not in used itself. The refusal below therefore has to count the whole
            // category tree.
            Assert.True(new clsMENUITEM { MNU_CAT_ID = used.Substring(0, 3) + "001", MNU_DESCRIZIONE = "Side" }.Insert());
            Manage(m =>
            {
                Select(m, used);
                Ui.Click(m, "btnDelete");
                // For a refused delete, the only message is the cannot-delete one, with no
                // confirmation question first, and the row stays in the grid.
                Assert.Equal(new[] { App.StringResources.msgCantDelCategory1 }, Ui.Messages);
                Assert.NotNull(NameOf(m, used));

                Select(m, empty);
                Ui.Click(m, "btnDelete");
                Assert.Equal(App.StringResources.qryDelCategory, Ui.Messages.Last());
                Assert.Null(NameOf(m, empty));
            }, answer: DialogResult.Yes);
            Assert.False(new clsCATEGORY().FindByID(empty));
        }

        [Fact]
        public void TheEditorIsToldOfAChangeOnceADeleteIsBegunEvenIfDeclinedButNotWhenNothingHappened()
        {
            string empty = DataTests.NewCategory();
            // Opening and closing the manager with no steps gives no change notice. A delete that
            // is begun and then declined with No still gives one, and the category stays in the
            // database.
            Assert.Equal(0, Manage(m => { }));
            Assert.Equal(1, Manage(m => { Select(m, empty); Ui.Click(m, "btnDelete"); }, answer: DialogResult.No));
            Assert.True(new clsCATEGORY().FindByID(empty));
        }
    }
}
