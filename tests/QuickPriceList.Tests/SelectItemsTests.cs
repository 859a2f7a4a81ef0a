/*
 * NewItem inserts an item whose second price is one more than its first, so an entry's price shows
 * which tier was used. OpenEditor opens frmMain on a new list. WithDialog clicks Add..., lets
 * Ui.Run's timer hand the dialog to the test's action, then clicks Close. Entries keeps only the
 * editor rows whose first cell is eMenuItem, skipping category rows. The assertions read those
 * rows by column: 2 is the id, 3 the category, 4 the name and 5 the price.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// frmSelectVoceMenu as the editor's add button opens it: the item list, the category filter,
    /// add by button and double-click, add all, and the duplicate warning.
    /// </summary>
    [Collection("ui")]
    public class SelectItemsTests
    {
        private static int NewItem(string category, string name, decimal price1)
        {
            // Price 4.5 gives a second price of 5.5, and 3 gives 4.
            var item = new clsMENUITEM { MNU_CAT_ID = category, MNU_DESCRIZIONE = name, MNU_PREZZO1 = price1, MNU_PREZZO2 = price1 + 1 };
            Assert.True(item.Insert());
            return item.MNU_ID;
        }

        private static frmMain OpenEditor()
        {
            TestDb.Connect();
            var main = new frmMain();
            main.Show();
            Application.DoEvents();
            Ui.Click(main, "New");
            return main;
        }

        private static DataGridViewRow[] Entries(Control main)
        {
            return Ui.Find<DataGridView>(main, "dgMenu").Rows.Cast<DataGridViewRow>().Where(r => (meType)r.Cells[0].Value == meType.eMenuItem).ToArray();
        }

        /// <summary>Opens the dialog from the editor's add button and hands it to the action, then closes it.</summary>
        private static void WithDialog(Control main, Action<frmSelectVoceMenu> action, DialogResult answer = DialogResult.OK)
        {
            Ui.Run(() => Ui.Click(main, "Add..."), form =>
            {
                var dialog = form as frmSelectVoceMenu;
                // Returning false for any other form makes Ui.Run drop it from its handled set, so
                // it is offered again on a later tick.
                if (dialog == null)
                    return false;
                action(dialog);
                Ui.Click(dialog, "Close");
                return true;
            }, answer);
        }

        private static DataGridViewRow RowOf(DataGridView items, int id)
        {
            // Single throws when the id is in no row or in more than one row.
            return items.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["COD_ARTICOLO"].Value) == id);
        }

        [Fact]
        public void ItemsAreAddedByButtonDoubleClickAndAllAtTheChosenTierPrice()
        {
            TestDb.Connect();
            string category = DataTests.NewCategory();
            int soup = NewItem(category, "Soup", 4.5m), salad = NewItem(category, "Salad", 3m), cake = NewItem(category, "Cake", 2m);
            string last = null;
            // Three categories are created with no items. Finding the last of them in the combo
            // shows that the filter lists categories even when they have no items.
            for (int i = 0; i < 3; i++)
                last = DataTests.NewCategory();
            using (frmMain main = OpenEditor())
            {
                // Choosing radPriceType1 makes entries take MNU_PREZZO2: Soup 4.5 comes out as
                // 5.5, Salad 3 as 4.
                Ui.Find<RadioButton>(main, "radPriceType1").Checked = true;
                string[] categories = null;
                WithDialog(main, dialog =>
                {
                    var items = Ui.Find<DataGridView>(dialog, "dgvVociMenu");
                    var filter = Ui.Find<ComboBox>(dialog, "cmbCategorie");
                    categories = filter.Items.Cast<DataRowView>().Select(r => (string)r["COD_CATEGORIA"]).ToArray();
                    // With a category chosen at index 1, every listed row must carry that
                    // category. Back at index 0, the new Cake item is listed again.
                    filter.SelectedIndex = 1;
                    Assert.All(items.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(filter.SelectedValue, r.Cells["COD_CATEGORIA"].Value));
                    filter.SelectedIndex = 0;
                    Assert.Contains(items.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["COD_ARTICOLO"].Value) == cake);

                    items.CurrentCell = RowOf(items, soup).Cells[3];
                    Ui.Click(dialog, "Add");
                    DataGridViewRow row = RowOf(items, salad);
                    items.CurrentCell = row.Cells[3];
                    // OnCellDoubleClick is protected, so it is called through reflection to act as
                    // a double-click on the Salad row.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(items, new object[] { new DataGridViewCellEventArgs(3, row.Index) });
                });
                Assert.Empty(Ui.Messages);
                Assert.Contains(last, categories);
                Assert.Equal(new[] { "Soup", "Salad" }, Entries(main).Select(r => (string)r.Cells[4].Value));
                Assert.Equal(new object[] { 5.5m, 4m }, Entries(main).Select(r => r.Cells[5].Value));

                // Add all tries to add every listed item. Soup and Salad are already in the list,
                // yet no warning appears, and the test category ends with Soup, Salad and Cake
                // once each and in that order. Items left in the shared database by other tests
                // can add more entries, so the total is only checked as at least 3.
                WithDialog(main, dialog => Ui.Click(dialog, "Add all"));
                Assert.Empty(Ui.Messages);
                Assert.Equal(new[] { soup, salad, cake }, Entries(main).Where(r => (string)r.Cells[3].Value == category).Select(r => Convert.ToInt32(r.Cells[2].Value)));
                Assert.True(Entries(main).Length >= 3);
            }
        }

        [Fact]
        public void AnItemAlreadyInTheListGivesTheWarningAndIsNotAddedTwice()
        {
            TestDb.Connect();
            string category = DataTests.NewCategory();
            int soup = NewItem(category, "Soup", 4.5m);
            using (frmMain main = OpenEditor())
            {
                WithDialog(main, dialog =>
                {
                    var items = Ui.Find<DataGridView>(dialog, "dgvVociMenu");
                    items.CurrentCell = RowOf(items, soup).Cells[3];
                    // Adding the same row a second time raises one warning box and leaves a single
                    // entry.
                    Ui.Click(dialog, "Add");
                    Ui.Click(dialog, "Add");
                });
                Assert.Equal(new[] { StringResources.wrnAlreadyInList }, Ui.Messages);
                Assert.Single(Entries(main));
            }
        }
    }
}
