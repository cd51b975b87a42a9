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
    public class UIMainWindowWindow : WpfWindow
    {
        
        public UIMainWindowWindow()
        {
            #region 검색 속성
            this.SearchProperties[WpfWindow.PropertyNames.Name] = "MainWindow";
            this.SearchProperties.Add(new PropertyExpression(WpfWindow.PropertyNames.ClassName, "HwndWrapper", PropertyExpressionOperator.Contains));
            this.WindowTitles.Add("MainWindow");
            #endregion
        }
        
        #region 속성
        public WpfTitleBar UIMainWindowTitleBar
        {
            get
            {
                if ((this.mUIMainWindowTitleBar == null))
                {
                    this.mUIMainWindowTitleBar = new WpfTitleBar(this);
                    #region 검색 기준
                    this.mUIMainWindowTitleBar.SearchProperties[WpfControl.PropertyNames.AutomationId] = "TitleBar";
                    this.mUIMainWindowTitleBar.WindowTitles.Add("MainWindow");
                    #endregion
                }
                return this.mUIMainWindowTitleBar;
            }
        }
        
        public UIMyListBoxList UIMyListBoxList
        {
            get
            {
                if ((this.mUIMyListBoxList == null))
                {
                    this.mUIMyListBoxList = new UIMyListBoxList(this);
                }
                return this.mUIMyListBoxList;
            }
        }
        
        public WpfButton UI버튼1Button
        {
            get
            {
                if ((this.mUI버튼1Button == null))
                {
                    this.mUI버튼1Button = new WpfButton(this);
                    #region 검색 기준
                    this.mUI버튼1Button.SearchProperties[WpfButton.PropertyNames.AutomationId] = "btn1";
                    this.mUI버튼1Button.WindowTitles.Add("MainWindow");
                    #endregion
                }
                return this.mUI버튼1Button;
            }
        }
        
        public WpfButton UI버튼2Button
        {
            get
            {
                if ((this.mUI버튼2Button == null))
                {
                    this.mUI버튼2Button = new WpfButton(this);
                    #region 검색 기준
                    this.mUI버튼2Button.SearchProperties[WpfButton.PropertyNames.AutomationId] = "btn2";
                    this.mUI버튼2Button.WindowTitles.Add("MainWindow");
                    #endregion
                }
                return this.mUI버튼2Button;
            }
        }
        #endregion
        
        #region 필드
        private WpfTitleBar mUIMainWindowTitleBar;
        
        private UIMyListBoxList mUIMyListBoxList;
        
        private WpfButton mUI버튼1Button;
        
        private WpfButton mUI버튼2Button;
        #endregion
    }
}
