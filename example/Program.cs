// The start: does the part of the test runner (a host program not rebuilt here) that plays this
// data-driven test, against the calculator stand-in on this machine.
using System;
using System.Collections.Generic;
using System.IO;

using ArtOfTest.WebAii.Core;

namespace _01908___Support
{
	public class Program
	{
		public static void Main(string[] args)
		{
			string url = "http://127.0.0.1:5080/";
			new Stubs.BigNumberCalculator(url);
			new Manager().LaunchNewBrowser();
			var test = new ExcelBigNumber();
			string[] lines = File.ReadAllLines(args.Length > 0 ? args[0] : "src/ExcelBigNumber.csv");
			string[] columns = lines[0].Split(',');
			for (int i = 1; i < lines.Length; i++)
			{
				string[] values = lines[i].Split(',');
				var row = new Dictionary<string, string>();
				for (int j = 0; j < columns.Length; j++)
				{
					row[columns[j]] = values[j];
				}
				Console.WriteLine(lines[i] + ": " + Run(test, url + "big-number-calculator.html", row));
			}
		}

		// One data row: enter both numbers, multiply, then the coded step "compare numbers".
		public static string Run(ExcelBigNumber test, string url, IDictionary<string, string> row)
		{
			Manager.Current.ActiveBrowser.NavigateTo(url);
			test.Pages.BigNumberCalculator.CxTextArea.Text = "23.2";
			test.Pages.BigNumberCalculator.CyTextArea.Text = "79.5";
			test.Pages.BigNumberCalculator.CoButtonTag.Click();
			test.Data = row;
			try
			{
				test.ExcelBigNumber_CodedStep();
				return "passed";
			}
			catch (Exception e)
			{
				return "failed: " + e.Message;
			}
		}
	}
}
