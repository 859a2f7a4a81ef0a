/*
 * Exercises MenuNode's static tree. Its roots are category nodes when items are grouped, or items
 * placed at top level, and grouped items are the children of their category node. Build clears the
 * tree with ClearAll and adds three items under two database categories. The tests then check
 * grouping, refusal of duplicates and unknown categories, reordering with MoveUp and MoveDown,
 * removal, and regrouping. Names reads category nodes by CategoryId and item nodes by Name, so one
 * array can compare both kinds.
 */
using System.Linq;
using App;
using Xunit;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// The price list's entry tree: items grouped under their category, and the moves on it.
    /// </summary>
    [Collection("ui")]
    public class MenuNodeTests
    {
        /// <summary>
        /// The categories are database rows, so they are made once and reused. The tree itself is
        /// rebuilt by every Build call.
        /// </summary>
        private static string catA, catB;

        private static string[] Names(System.Collections.ArrayList nodes)
        {
            return nodes.Cast<MenuNode>().Select(n => n.Kind == meType.eCategory ? n.CategoryId : n.Name).ToArray();
        }

        private static MenuNode Root(int i)
        {
            return (MenuNode)MenuNode.GetRoots()[i];
        }

        /// <summary>Two categories in the database; items 1 and 3 in A, 2 in B, added grouped.</summary>
        private static void Build()
        {
            TestDb.Connect();
            if (catA == null)
            {
                catA = DataTests.NewCategory();
                catB = DataTests.NewCategory();
            }
            MenuNode.ClearAll();
            Assert.True(MenuNode.AddItem(1, catA, "i1", "", 1m, null, grType.grByCategory, true));
            Assert.True(MenuNode.AddItem(2, catB, "i2", "", 2m, null, grType.grByCategory, true));
            // This call uses another AddItem overload with 16 in place of the last bool. The first
            // test expects category A's node to report Indent 16 afterwards.
            Assert.True(MenuNode.AddItem(3, catA, "i3", "", 3m, null, 16, grType.grByCategory));
        }

        [Fact]
        public void AddItemGroupsByCategoryAndRefusesDuplicatesAndUnknownCategories()
        {
            Build();
            Assert.Equal(new[] { catA, catB }, Names(MenuNode.GetRoots()));
            Assert.Equal(new[] { "i1", "i3" }, Names(Root(0).Children));
            Assert.Equal(16, Root(0).Indent);

            bool duplicate = true, unknown = true;
            // Item id 3 is already in the tree, so it is refused even under another category.
            // Ui.Run answers the warning box and records its text.
            Ui.Run(() => duplicate = MenuNode.AddItem(3, catB, "again", "", 0m, null, grType.grByCategory, true), null);
            Assert.False(duplicate);
            Assert.Equal(new[] { StringResources.wrnAlreadyInList }, Ui.Messages);
            Ui.Run(() => unknown = MenuNode.AddItem(4, "ZZZZZZ", "lost", "", 0m, null, grType.grByCategory, true), null);
            Assert.False(unknown);
            Assert.StartsWith(StringResources.wrnCategoryNotFound, Ui.Messages.Single());
            // With the last argument false, the unknown category is refused without any message
            // box.
            Ui.Run(() => unknown = MenuNode.AddItem(4, "ZZZZZZ", "lost", "", 0m, null, grType.grByCategory, false), null);
            Assert.False(unknown);
            Assert.Empty(Ui.Messages);
            Assert.Equal(2, MenuNode.GetRoots().Count);

            // grNoGroups places the item at root level after the category nodes, even though its
            // category exists.
            Assert.True(MenuNode.AddItem(5, catB, "i5", "", 0m, null, grType.grNoGroups, true));
            Assert.Equal(new[] { catA, catB, "i5" }, Names(MenuNode.GetRoots()));
        }

        [Fact]
        public void MoveUpAndDownSwapCategoriesWithCategoriesAndChildrenWithinTheirGroup()
        {
            Build();
            MenuNode.AddItem(5, catB, "i5", "", 0m, null, grType.grNoGroups, true);
            // i5 is the last root and cannot move above category B; the order is unchanged. Only
            // the next call, on category B, swaps two categories.
            MenuNode.MoveUp(Root(2).Key);
            Assert.Equal(new[] { catA, catB, "i5" }, Names(MenuNode.GetRoots()));
            MenuNode.MoveUp(Root(1).Key);
            Assert.Equal(new[] { catB, catA, "i5" }, Names(MenuNode.GetRoots()));
            // Moving the top root up, or moving catA down onto item i5, changes nothing. Category
            // nodes only trade places with other categories.
            MenuNode.MoveUp(Root(0).Key);
            MenuNode.MoveDown(Root(1).Key);
            Assert.Equal(new[] { catB, catA, "i5" }, Names(MenuNode.GetRoots()));
            MenuNode.MoveDown(Root(0).Key);
            Assert.Equal(new[] { catA, catB, "i5" }, Names(MenuNode.GetRoots()));

            // first is i1. Moving it up at the top of its group does nothing, down swaps it with
            // i3, and down again at the group's end does nothing.
            MenuNode first = (MenuNode)Root(0).Children[0];
            MenuNode.MoveUp(first.Key);
            Assert.Equal(new[] { "i1", "i3" }, Names(Root(0).Children));
            MenuNode.MoveDown(first.Key);
            Assert.Equal(new[] { "i3", "i1" }, Names(Root(0).Children));
            MenuNode.MoveDown(first.Key);
            Assert.Equal(new[] { "i3", "i1" }, Names(Root(0).Children));
            MenuNode.MoveUp(first.Key);
            Assert.Equal(new[] { "i1", "i3" }, Names(Root(0).Children));
        }

        [Fact]
        public void RemoveByKeyDropsAGroupLeftEmptyAndRegroupAndFlattenKeepOnlyItems()
        {
            Build();
            // Root(1) is category B, whose only child is i2. Removing i2 also removes the empty
            // category node.
            MenuNode.RemoveByKey(((MenuNode)Root(1).Children[0]).Key);
            Assert.Equal(new[] { catA }, Names(MenuNode.GetRoots()));
            MenuNode.RemoveByKey(((MenuNode)Root(0).Children[0]).Key);
            Assert.Equal(new[] { "i3" }, Names(Root(0).Children));

            Build();
            // Flattening keeps the group order, so i2 from category B comes after both items of A.
            MenuNode.RegroupItems(grType.grNoGroups);
            Assert.Equal(new[] { "i1", "i3", "i2" }, Names(MenuNode.GetRoots()));
            MenuNode.RegroupItems(grType.grByCategory);
            Assert.Equal(new[] { catA, catB }, Names(MenuNode.GetRoots()));
            Assert.Equal(new[] { "i1", "i3" }, Names(Root(0).Children));

            MenuNode.AddItem(5, catB, "i5", "", 0m, null, grType.grNoGroups, true);
            MenuNode.FlattenMenuItems();
            Assert.Equal(new[] { "i1", "i3", "i2" }, Names(MenuNode.GetRoots()));
            // RemoveByKey on a root-level item removes just that item.
            MenuNode.RemoveByKey(Root(0).Key);
            Assert.Equal(new[] { "i3", "i2" }, Names(MenuNode.GetRoots()));
        }
    }
}
