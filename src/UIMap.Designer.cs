namespace WpfApp.Test
{
    using System.CodeDom.Compiler;
    using System.Drawing;
    using System.Windows.Input;
    using Microsoft.VisualStudio.TestTools.UITest.Extension;
    using Microsoft.VisualStudio.TestTools.UITesting;
    using Microsoft.VisualStudio.TestTools.UITesting.WpfControls;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Keyboard = Microsoft.VisualStudio.TestTools.UITesting.Keyboard;
    using Mouse = Microsoft.VisualStudio.TestTools.UITesting.Mouse;
    using MouseButtons = System.Windows.Forms.MouseButtons;
    
    
    [GeneratedCode("코딩된 UITest 빌더", "10.0.30319.1")]
    public class UIMap
    {
        
        /// <summary>
        /// SelectionTest - Use 'SelectionTestParams' to pass parameters into this method.
        /// </summary>
        public void SelectionTest()
        {
            #region Variable Declarations
            WpfList uIMyListBoxList = this.UIMainWindowWindow.UIMyListBoxList;
            WpfButton uI버튼1Button = this.UIMainWindowWindow.UI버튼1Button;
            WpfButton uI버튼2Button = this.UIMainWindowWindow.UI버튼2Button;
            #endregion

            // 선택하기: 'myListBox' 목록에서 'Ixvatec\, 35살'을(를) 선택합니다.
            uIMyListBoxList.SelectedItemsAsString = this.SelectionTestParams.UIMyListBoxListSelectedItemsAsString;
            
            // '1' 클릭
            Mouse.Click(uI버튼1Button, new Point(93, 21));
            
            // '2' 클릭
            Mouse.Click(uI버튼2Button, new Point(128, 32));
        }
        
        /// <summary>
        /// CheckListItemCount
        /// </summary>
        public void CheckListItemCount()
        {
            #region Variable Declarations
            int expected = 3;
            #endregion
            
            // 확인: 'myListBox'에 표시되는 항목 수는 3입니다.
            int actual = this.UIMainWindowWindow.UIMyListBoxList.Items.Count;
            Assert.AreEqual(expected, actual);
        }
        
        #region 필드
        private SelectionTestParams mSelectionTestParams;
        
        private UIMainWindowWindow mUIMainWindowWindow;
        #endregion

        /// <summary>
        /// 'SelectionTest'으(로) 전달할 매개 변수가 들어 있습니다.
        /// </summary>
        public virtual SelectionTestParams SelectionTestParams
        {
            get
            {
                if ((this.mSelectionTestParams == null))
                {
                    this.mSelectionTestParams = new SelectionTestParams();
                }
                return this.mSelectionTestParams;
            }
        }
        
        public UIMainWindowWindow UIMainWindowWindow
        {
            get
            {
                if ((this.mUIMainWindowWindow == null))
                {
                    this.mUIMainWindowWindow = new UIMainWindowWindow();
                }
                return this.mUIMainWindowWindow;
            }
        }
    }
    
    /// <summary>
    /// 'SelectionTest'으(로) 전달할 매개 변수가 들어 있습니다.
    /// </summary>
    [GeneratedCode("코딩된 UITest 빌더", "10.0.30319.1")]
    public class SelectionTestParams
    {
        #region 필드
        public string UIMyListBoxListSelectedItemsAsString = "Ixvatec\\, 35살";
        #endregion
    }
}
