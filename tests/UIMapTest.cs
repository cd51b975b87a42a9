namespace WpfApp.Test
{
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UITest.Extension;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using WpfApp;

    [TestClass]
    public class UIMapTest
    {
        private UIMap map;

        [TestInitialize]
        public void OpenWindow()
        {
            MainWindow.Open();
            this.map = new UIMap();
        }

        [TestCleanup]
        public void ReopenWindow()
        {
            MainWindow.Open();
        }

        [TestMethod]
        public void SelectionTestSelectsTheEntryThenClicksOneAndTwo()
        {
            List<string> clicked = new List<string>();
            // Skip(2) passes over the title bar and the list, so handlers go on buttons "1" and
            // "2" in window order.
            foreach (DesktopElement button in MainWindow.Current.Children.Skip(2))
            {
                button.Clicked += (sender, e) => clicked.Add(((DesktopElement)sender).Properties["Name"]);
            }

            this.map.SelectionTest();

            // The comma inside the entry's name comes back escaped as "\,", which is how
            // SelectedItemsAsString joins names.
            Assert.AreEqual("Ixvatec\\, 35살", this.map.UIMainWindowWindow.UIMyListBoxList.SelectedItemsAsString);
            CollectionAssert.AreEqual(new[] { "1", "2" }, clicked);
        }

        [TestMethod]
        public void SelectionTestFailsOnAnEntryTheListDoesNotHold()
        {
            this.map.SelectionTestParams.UIMyListBoxListSelectedItemsAsString = "Nobody\\, 99살";

            Assert.ThrowsException<UITestControlNotFoundException>(() => this.map.SelectionTest());
        }

        [TestMethod]
        public void CheckListItemCountFailsOnAnotherCount()
        {
            // Removes the first of the three recorded entries, leaving two. The test expects
            // CheckListItemCount to reject that count with an assertion failure.
            MainWindow.Current.Children[1].Children.RemoveAt(0);

            Assert.ThrowsException<AssertFailedException>(() => this.map.CheckListItemCount());
        }

        [TestMethod]
        public void WindowMapFindsTheTitleBarAndTheRecordedEntries()
        {
            UIMyListBoxList list = this.map.UIMainWindowWindow.UIMyListBoxList;
            List<DesktopElement> entries = MainWindow.Current.Children[1].Children;

            // AreSame requires the map to find the very elements of the window opened for this
            // test, not merely equal ones.
            Assert.AreSame(MainWindow.Current.Children[0], this.map.UIMainWindowWindow.UIMainWindowTitleBar.Find());
            Assert.AreSame(entries[0], list.UIJalrilia30살ListItem.Find());
            Assert.AreSame(entries[1], list.UILorletro30살ListItem.Find());
        }
    }
}
