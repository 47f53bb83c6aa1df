/*
 * Runs a coded test step that reads the text of the result paragraph on the big number calculator
 * page, converts it to a double and asserts it equals the data row's Account_Code value, also
 * converted to double.
 */
#region Using Directives
using System;

using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.TestTemplates;

using ArtOfTest.Common.UnitTesting;
#endregion


namespace _01908___Support
{
    public class ExcelBigNumber : BaseWebAiiTest
    {
        private Pages _pages;
        public Pages Pages
        {
            get
            {
                // The Pages object is built on first access from the current Manager and reused
                // after that.
                if (_pages == null)
                {
                    _pages = new Pages(ArtOfTest.WebAii.Core.Manager.Current);
                }
                return _pages;
            }
        }
        
        #region [ CodedStep Methods ]
        
        [CodedStep(@"compare numbers")]
        public void ExcelBigNumber_CodedStep() 
        {
            var output = Pages.BigNumberCalculator0.x18444PTag.BaseElement.TextContent;
            double calcOut = Convert.ToDouble(output);
            // CompareTo returns zero only on exact equality, so no tolerance is allowed.
            Assert.IsTrue(((double)Convert.ChangeType(Data["Account_Code"], typeof(double))).CompareTo(calcOut) == 0);
        }
        #endregion
    }

}
