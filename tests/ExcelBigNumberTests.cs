/*
 * Checks the coded step against the calculator stub on loopback: it throws if called before any
 * multiply, passes for a row holding the true product, and fails with the assert message for any
 * other value.
 */
using System;
using System.Collections.Generic;

using ArtOfTest.WebAii.Core;
using Xunit;

namespace _01908___Support
{
	public class ExcelBigNumberTests
	{
		[Fact]
		public void ComparesTheProductShownWithEachRow()
		{
			string url = "http://127.0.0.1:5081/big-number-calculator.html";
			new Stubs.BigNumberCalculator("http://127.0.0.1:5081/");
			new Manager().LaunchNewBrowser();
			var test = new ExcelBigNumber();
			test.Data = new Dictionary<string, string> { { "Account_Code", "1844.4" } };
			Manager.Current.ActiveBrowser.NavigateTo(url);
			Assert.Throws<NullReferenceException>(() => test.ExcelBigNumber_CodedStep());
			// Run multiplies 23.2 by 79.5, which the stub computes as 232 × 795 = 184440 with two
			// decimal places and shows as 1844.4.
			Assert.Equal("passed", Program.Run(test, url, test.Data));
			Assert.Equal("failed: Assert.IsTrue failed.", Program.Run(test, url, new Dictionary<string, string> { { "Account_Code", "1844.5" } }));
		}
	}
}
