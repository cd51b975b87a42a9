// Stand-in for WpfApp's main window, as UI Automation shows it and as the recording found it. WPF doesn't run
// here and WpfApp's own code is not in this project: the buttons have no handlers.
namespace WpfApp
{
    using Microsoft.VisualStudio.TestTools.UITest.Extension;

    public static class MainWindow
    {
        public static DesktopElement Current { get; private set; }

        /// <summary>
        /// Opens the window anew on the stand-in desktop, in place of the one open before.
        /// </summary>
        public static DesktopElement Open()
        {
            Desktop.Windows.Remove(Current);
            Current = new DesktopElement(
                "MainWindow",
                "HwndWrapper[WpfApp.exe;;]",
                string.Empty,
                new DesktopElement("MainWindow", string.Empty, "TitleBar"),
                new DesktopElement(
                    string.Empty,
                    "ListBox",
                    "myListBox",
                    new DesktopElement("Jalrilia, 30살", "ListBoxItem", string.Empty),
                    new DesktopElement("lorletro, 30살", "ListBoxItem", string.Empty),
                    new DesktopElement("Ixvatec, 35살", "ListBoxItem", string.Empty)),
                new DesktopElement("1", "Button", "btn1"),
                new DesktopElement("2", "Button", "btn2"));
            Desktop.Windows.Add(Current);
            return Current;
        }
    }
}
