/*
 * Round-trips each data class through the database: a record is inserted, read back by id
 * (categories also by name), changed, listed and deleted, and the values read back are compared
 * with those written. Several fields left unset read back as int.MinValue or decimal.MinValue and
 * blobs as null; the assertions check these alongside the values that were set. Each test ends by
 * asserting that Ui.Messages is empty, so a database error that only showed a message box still
 * fails it. NewCategory is shared with the UI test classes to create a category with a unique
 * name.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using App;
using zaldaRex;
using Xunit;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// The data classes against a database made from db/schema.sql. Each test runs inside Ui.Run,
    /// so a database error's message box is answered and shows up in Ui.Messages.
    /// </summary>
    [Collection("ui")]
    public class DataTests
    {
        /// <summary>
        /// The random name keeps categories from different tests and runs apart. The id returned is
        /// the one the insert assigned.
        /// </summary>
        internal static string NewCategory()
        {
            var category = new clsCATEGORY { CAT_NAME = "cat " + Guid.NewGuid().ToString("N").Substring(0, 20) };
            Assert.True(category.InsertCategory());
            return category.CAT_ID;
        }

        [Fact]
        public void PriceListIsSavedFoundUpdatedAndDeletedWithItsDetails()
        {
            TestDb.Connect();
            Ui.Run(() =>
            {
                // The description has spaces around it so the read-back can show they are trimmed.
                // The sizes 9.75 and 12.5 check that decimal font sizes survive, and the font
                // colour is a negative value.
                var list = new clsLIST { LST_DESCRIZIONE = " Lunch ", LST_GROUP = 1, LST_MARGIN_LEFT = 20, LST_FONT1_NAME = "Arial", LST_FONT1_SIZE = 9.75m, LST_FONT3_SIZE = 12.5m, LST_FONT2_COLOR = -65536, LST_BKG_ID = 3 };
                Assert.True(list.Insert());
                // The insert assigns LST_ID, so a positive id shows it reached the database.
                Assert.True(list.LST_ID > 0);
                foreach (int item in new[] { 7, 5 })
                    Assert.True(new clsLIST_DETAILS { LSD_LST_ID = list.LST_ID, LSD_ITM_ID = item, LSD_GROUP_XOFFSET = 8 }.Insert());
                // This detail leaves LSD_GROUP_XOFFSET unset; it must read back as int.MinValue.
                var noOffset = new clsLIST_DETAILS { LSD_LST_ID = list.LST_ID, LSD_ITM_ID = 9 };
                Assert.True(noOffset.Insert());

                var found = new clsLIST();
                Assert.True(found.FindByID(list.LST_ID));
                Assert.Equal("Lunch", found.LST_DESCRIZIONE);
                // LST_SHOW_PRICE was never set and reads back as 0. LST_PRICE_NDX and
                // LST_BACKGROUND_ONLY_FIRST_PAGE were never set either, yet read back as
                // int.MinValue below.
                Assert.Equal(new object[] { 1, 20, "Arial", 9.75m, 12.5m, -65536, 3, 0 },
                    new object[] { found.LST_GROUP, found.LST_MARGIN_LEFT, found.LST_FONT1_NAME, found.LST_FONT1_SIZE, found.LST_FONT3_SIZE, found.LST_FONT2_COLOR, found.LST_BKG_ID, found.LST_SHOW_PRICE });
                Assert.Equal(int.MinValue, found.LST_PRICE_NDX);
                Assert.Equal(int.MinValue, found.LST_BACKGROUND_ONLY_FIRST_PAGE);
                var detail = new clsLIST_DETAILS();
                Assert.True(detail.FindByID(noOffset.LSD_ID));
                Assert.Equal(new[] { list.LST_ID, 9, int.MinValue }, new[] { detail.LSD_LST_ID, detail.LSD_ITM_ID, detail.LSD_GROUP_XOFFSET });

                found.LST_DESCRIZIONE = "Dinner";
                // Writing int.MinValue through Update must read back as int.MinValue, the same
                // value an unset field gives.
                found.LST_GROUP = int.MinValue;
                found.LST_FONT2_SIZE = 8.25m;
                Assert.True(found.Update());
                detail.LSD_GROUP_XOFFSET = 16;
                Assert.True(detail.Update());
                var updated = new clsLIST();
                Assert.True(updated.FindByID(list.LST_ID));
                Assert.Equal("Dinner", updated.LST_DESCRIZIONE);
                Assert.Equal(int.MinValue, updated.LST_GROUP);
                Assert.Equal(8.25m, updated.LST_FONT2_SIZE);
                // The details come back in insertion order 7, 5, 9, and the last one carries the
                // offset of 16 written by the update.
                Assert.Equal(new[] { 7, 5, 9 }, clsLIST_DETAILS.GetList(list.LST_ID).Cast<clsLIST_DETAILS>().Select(d => d.LSD_ITM_ID));
                Assert.Equal(16, clsLIST_DETAILS.GetList(list.LST_ID).Cast<clsLIST_DETAILS>().Last().LSD_GROUP_XOFFSET);
                // GetNextID(0) must give an id above the one just inserted.
                Assert.True(clsLIST.GetNextID(0) > list.LST_ID);

                // The list row and its details are deleted by separate calls, and each must
                // succeed. Afterwards the list cannot be found and its detail list is empty.
                Assert.True(clsLIST.Delete(list.LST_ID));
                Assert.True(clsLIST_DETAILS.DeletePriceList(list.LST_ID));
                Assert.False(new clsLIST().FindByID(list.LST_ID));
                Assert.Empty(clsLIST_DETAILS.GetList(list.LST_ID));
            }, null);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void NewCategoryGetsTheNextSixDigitNumberAndIsFoundByIdAndByName()
        {
            TestDb.Connect();
            Ui.Run(() =>
            {
                // Read before the insert so the expected id can be worked out: a value of 12 must
                // give CAT_ID 012000.
                int next = clsCATEGORY.GetNextCategoryProgress();
                var category = new clsCATEGORY { CAT_NAME = "Soups " + Guid.NewGuid().ToString("N").Substring(0, 10) };
                Assert.True(category.InsertCategory());
                Assert.Equal(next.ToString("000") + "000", category.CAT_ID);

                var byId = new clsCATEGORY();
                Assert.True(byId.FindByID(category.CAT_ID));
                // A new category stores its progress number, subcategory progress 0 and no image.
                Assert.Equal(new object[] { category.CAT_NAME, next, 0, null }, new object[] { byId.CAT_NAME, byId.CAT_PROGRESS_CATEGORY, byId.CAT_PROGRESS_SUBCATEGORY, byId.CAT_IMAGE });
                var byName = new clsCATEGORY();
                Assert.True(byName.FindByName(category.CAT_NAME));
                Assert.Equal(category.CAT_ID, byName.CAT_ID);
                Assert.Contains(category.CAT_ID, clsCATEGORY.GetCategoryList().Cast<clsCATEGORY>().Select(c => c.CAT_ID));

                byName.CAT_NAME = "Renamed " + next;
                // Update also writes the image blob, which must read back byte for byte.
                byName.CAT_IMAGE = new byte[] { 1, 2, 3 };
                Assert.True(byName.Update());
                Assert.True(byId.FindByID(category.CAT_ID));
                Assert.Equal("Renamed " + next, byId.CAT_NAME);
                Assert.Equal(new byte[] { 1, 2, 3 }, byId.CAT_IMAGE);

                Assert.True(clsCATEGORY.Delete(category.CAT_ID));
                Assert.False(new clsCATEGORY().FindByID(category.CAT_ID));
            }, null);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void MenuItemsAreFoundByIdListedByCategoryAndCountedInTheCategoryTree()
        {
            TestDb.Connect();
            Ui.Run(() =>
            {
                string cat = NewCategory();
                // The 500-character long description checks that long text survives. MNU_PREZZO3
                // is set to decimal.MinValue, and that value must read back unchanged.
                var soup = new clsMENUITEM { MNU_CAT_ID = cat, MNU_DESCRIZIONE = "Minestrone", MNU_DESCRIZIONE_LONG = new string('x', 500), MNU_PREZZO1 = 6.5m, MNU_PREZZO2 = 7m, MNU_PREZZO3 = decimal.MinValue, MNU_PREZZO4 = 5.25m, MNU_FOTO = new byte[] { 9, 8 } };
                var bread = new clsMENUITEM { MNU_CAT_ID = cat, MNU_DESCRIZIONE = "Bread" };
                Assert.True(soup.Insert());
                Assert.True(bread.Insert());
                Assert.NotEqual(soup.MNU_ID, bread.MNU_ID);
                // The first three digits of cat followed by 001 put this item in a subcategory of
                // cat, not in cat itself.
                var side = new clsMENUITEM { MNU_CAT_ID = cat.Substring(0, 3) + "001", MNU_DESCRIZIONE = "Side" };
                Assert.True(side.Insert());

                var found = new clsMENUITEM();
                Assert.True(found.FindByID(soup.MNU_ID));
                Assert.Equal(new object[] { cat, "Minestrone", 500, 6.5m, 7m, decimal.MinValue, 5.25m },
                    new object[] { found.MNU_CAT_ID, found.MNU_DESCRIZIONE, found.MNU_DESCRIZIONE_LONG.Length, found.MNU_PREZZO1, found.MNU_PREZZO2, found.MNU_PREZZO3, found.MNU_PREZZO4 });
                Assert.Equal(new byte[] { 9, 8 }, found.MNU_FOTO);
                found.MNU_DESCRIZIONE = "Minestrone di verdure";
                found.MNU_PREZZO3 = 6m;
                Assert.True(found.Update());

                ArrayList inCategory = clsMENUITEM.GetListByCategory(cat);
                // The names are sorted before the comparison, so the test does not depend on the
                // order GetListByCategory returns.
                Assert.Equal(new[] { "Bread", "Minestrone di verdure" }, inCategory.Cast<clsMENUITEM>().Select(i => i.MNU_DESCRIZIONE).OrderBy(d => d));
                Assert.Equal(6m, inCategory.Cast<clsMENUITEM>().Single(i => i.MNU_ID == soup.MNU_ID).MNU_PREZZO3);
                Assert.Equal(2, clsMENUITEM.CountItemsInCategory(cat));
                // CountItemsInCategory counts only the two items filed directly under cat.
                // CountItemsInCategoryTree also counts Side in the subcategory, giving 3.
                Assert.Equal(3, clsMENUITEM.CountItemsInCategoryTree(cat));

                Assert.True(clsMENUITEM.Delete(soup.MNU_ID));
                Assert.True(clsMENUITEM.Delete(bread.MNU_ID));
                Assert.True(clsMENUITEM.Delete(side.MNU_ID));
                Assert.True(clsCATEGORY.Delete(cat));
                // After the deletes, the count for the removed category id is 0.
                Assert.Equal(0, clsMENUITEM.CountItemsInCategory(cat));
            }, null);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void BackgroundImagesAreSavedAndTheirThumbnailsListed()
        {
            TestDb.Connect();
            Ui.Run(() =>
            {
                // Both images are stored as PNG bytes. The thumbnail has a different size from the
                // full image, so the size check below shows that the listed image comes from
                // BKI_THUMB_IMAGE.
                var image = new clsBACK_IMAGES { BKI_IMAGE = ImageHelper.ToPngBytes(new Bitmap(60, 80)), BKI_THUMB_IMAGE = ImageHelper.ToPngBytes(new Bitmap(30, 40)) };
                Assert.True(image.Insert());

                var thumbs = new ArrayList();
                // GetThumbImageList fills the list it is given. The inserted image is then picked
                // out by id from whatever else the database holds.
                clsBACK_IMAGES.GetThumbImageList(thumbs);
                clsImageSelectorItem thumb = thumbs.Cast<clsImageSelectorItem>().Single(t => t.id == image.BKI_ID);
                Assert.Equal(new Size(30, 40), thumb.image.Size);
                var found = new clsBACK_IMAGES();
                Assert.True(found.FindByID(image.BKI_ID));
                Assert.Equal(image.BKI_IMAGE, found.BKI_IMAGE);

                Assert.True(clsBACK_IMAGES.Delete(image.BKI_ID));
                Assert.False(new clsBACK_IMAGES().FindByID(image.BKI_ID));
            }, null);
            Assert.Empty(Ui.Messages);
        }
    }
}
