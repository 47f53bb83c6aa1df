// Stand-in for the web test framework that src/ is written against, which no registry serves: only
// the members that src/ calls. The browser's work is handed to AngleSharp (pages loaded, forms submitted).
using System;
using System.Collections.Generic;
using System.Linq;

using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;

namespace ArtOfTest.WebAii.Core
{
	public class Manager
	{
		public Manager()
		{
			Current = this;
		}

		public static Manager Current { get; private set; }

		public Browser ActiveBrowser { get; private set; }

		public void LaunchNewBrowser()
		{
			ActiveBrowser = new Browser();
		}
	}

	public class Browser
	{
		private IBrowsingContext _context = BrowsingContext.New(Configuration.Default.WithDefaultLoader());

		public Browser()
		{
			Find = new Find(this);
		}

		public Find Find { get; private set; }

		public IDocument Document
		{
			get
			{
				return _context.Active;
			}
		}

		public void NavigateTo(string url)
		{
			_context.OpenAsync(url).Wait();
		}
	}

	public class Find
	{
		private Browser _browser;

		public Find(Browser browser)
		{
			_browser = browser;
		}

		// The first element of the page now shown that meets every clause, or null when none does.
		public T ByExpression<T>(HtmlFindExpression expression) where T : ArtOfTest.WebAii.Controls.HtmlControls.HtmlControl, new()
		{
			IElement element = _browser.Document.All.FirstOrDefault(e => expression.Clauses.All(clause => Matches(e, clause)));
			return element == null ? null : new T { BaseElement = element };
		}

		private static bool Matches(IElement element, string clause)
		{
			string[] pair = clause.Split('=', 2);
			if (pair[0] == "tagname")
			{
				return element.LocalName == pair[1];
			}
			return element.GetAttribute(pair[0]) == pair[1];
		}
	}

	public class HtmlFindExpression
	{
		public HtmlFindExpression(string[] clauses)
		{
			Clauses = clauses;
		}

		public string[] Clauses { get; private set; }
	}
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
	public class HtmlControl
	{
		public IElement BaseElement { get; set; }

		// Waits for the page that the click loads, such as a submitted form's result.
		public void Click()
		{
			((IHtmlElement)BaseElement).DoClickAsync().Wait();
		}
	}

	public class HtmlTextArea : HtmlControl
	{
		public string Text
		{
			set
			{
				((IHtmlTextAreaElement)BaseElement).Value = value;
			}
		}
	}

	public class HtmlButton : HtmlControl
	{
	}
}

namespace ArtOfTest.WebAii.TestTemplates
{
	using ArtOfTest.WebAii.Controls.HtmlControls;
	using ArtOfTest.WebAii.Core;

	public class HtmlPage
	{
		private Find _find;

		public HtmlPage(string url, Find find)
		{
			_find = find;
		}

		protected T Get<T>(string[] clauses) where T : HtmlControl, new()
		{
			return _find.ByExpression<T>(new HtmlFindExpression(clauses));
		}
	}
}

namespace ArtOfTest.WebAii.Design
{
	public class BaseWebAiiTest
	{
		// The current data row, by column name.
		public IDictionary<string, string> Data { get; set; }
	}
}

namespace ArtOfTest.WebAii.Design.Execution
{
	public class CodedStepAttribute : Attribute
	{
		public CodedStepAttribute(string description)
		{
		}
	}
}

namespace ArtOfTest.Common.UnitTesting
{
	public static class Assert
	{
		public static void IsTrue(bool condition)
		{
			if (!condition)
			{
				throw new Exception("Assert.IsTrue failed.");
			}
		}
	}
}
