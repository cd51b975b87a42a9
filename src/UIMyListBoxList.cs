namespace WpfApp.Test
{
    using Microsoft.VisualStudio.TestTools.UITesting.WpfControls;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Keyboard = Microsoft.VisualStudio.TestTools.UITesting.Keyboard;
    using Mouse = Microsoft.VisualStudio.TestTools.UITesting.Mouse;
    using MouseButtons = System.Windows.Forms.MouseButtons;
    using System.CodeDom.Compiler;
    using System.Windows.Input;
    using Microsoft.VisualStudio.TestTools.UITest.Extension;
    using Microsoft.VisualStudio.TestTools.UITesting;
    
    
    [GeneratedCode("코딩된 UITest 빌더", "10.0.30319.1")]
    public class UIMyListBoxList : WpfList
    {
        
        public UIMyListBoxList(UITestControl searchLimitContainer) : 
                base(searchLimitContainer)
        {
            #region 검색 속성
            this.SearchProperties[WpfList.PropertyNames.AutomationId] = "myListBox";
            this.WindowTitles.Add("MainWindow");
            #endregion
        }

        #region 속성
        public WpfListItem UIJalrilia30살ListItem
        {
            get
            {
                if ((this.mUIJalrilia30살ListItem == null))
                {
                    this.mUIJalrilia30살ListItem = new WpfListItem(this);
                    #region 검색 기준
                    this.mUIJalrilia30살ListItem.SearchProperties[WpfListItem.PropertyNames.Name] = "Jalrilia, 30살";
                    this.mUIJalrilia30살ListItem.WindowTitles.Add("MainWindow");
                    #endregion
                }
                return this.mUIJalrilia30살ListItem;
            }
        }
        
        public WpfListItem UILorletro30살ListItem
        {
            get
            {
                if ((this.mUILorletro30살ListItem == null))
                {
                    this.mUILorletro30살ListItem = new WpfListItem(this);
                    #region 검색 기준
                    this.mUILorletro30살ListItem.SearchProperties[WpfListItem.PropertyNames.Name] = "lorletro, 30살";
                    this.mUILorletro30살ListItem.WindowTitles.Add("MainWindow");
                    #endregion
                }
                return this.mUILorletro30살ListItem;
            }
        }
        #endregion
        
        #region 필드
        private WpfListItem mUIJalrilia30살ListItem;
        
        private WpfListItem mUILorletro30살ListItem;
        #endregion
    }
}
