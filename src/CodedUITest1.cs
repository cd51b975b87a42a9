/*
 * Runs one Coded UI test against a WPF window: it selects an entry in a list, clicks two buttons,
 * then asserts how many items the list holds. Both steps go through one lazily created UIMap, so
 * they share the same cached window and control objects.
 */
namespace WpfApp.Test
{
    using Microsoft.VisualStudio.TestTools.UITesting;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Keyboard = Microsoft.VisualStudio.TestTools.UITesting.Keyboard;
    using Mouse = Microsoft.VisualStudio.TestTools.UITesting.Mouse;
    using MouseButtons = System.Windows.Forms.MouseButtons;
    
    [CodedUITest()]
    public class CodedUITest1
    {
        private TestContext testContextInstance;
        
        public CodedUITest1()
        {
        }
        
        /// <summary>
        ///현재 테스트 실행에 대한 정보 및 기능을 제공하는
        ///테스트 컨텍스트를 가져오거나 설정합니다.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return this.testContextInstance;
            }
            set
            {
                this.testContextInstance = value;
            }
        }

        [TestMethod()]
        public void CodedUITestMethod1()
        {
            // The selection and clicks run before the count check, so the assertion reads the list
            // as it stands after them.
            this.UIMap.SelectionTest();
            
            this.UIMap.CheckListItemCount();
        }

        #region 일반 용도 속성
        public UIMap UIMap
        {
            get
            {
                // The map is created on first access and reused afterwards, so both calls in the
                // test method use one instance.
                if ((this.map == null))
                {
                    this.map = new UIMap();
                }

                return this.map;
            }
        }

        private UIMap map;
        #endregion
    }
}
