#region Using Directives
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.TestTemplates;
#endregion

namespace _01908___Support
{
	public class Pages
	{
		private ArtOfTest.WebAii.Core.Manager _manager;

		#region [ Constructor ] 
	
		public Pages(ArtOfTest.WebAii.Core.Manager manager)
		{
			_manager = manager;
		}
	
		#endregion
		
		// Pages Definition
		#region [ Class Pages ]
		
		/// <summary>
		/// Big Number Calculator
		/// </summary>
		public class BigNumberCalculatorPage : HtmlPage
		{
			// Constructs the page with a URL and an optional Find instance.
			public BigNumberCalculatorPage(string url, Find find) : base(url, find)
			{
			}
			
			#region [ ExpressionDefinitions class ]
		
			public ExpressionDefinitions Expressions
			{
				get
				{
					// A new instance on each read; the expressions carry no state between uses.
					return new ExpressionDefinitions();
				}
			}
			
			public class ExpressionDefinitions
			{
				public HtmlFindExpression CxTextArea = new HtmlFindExpression(new string[] {"name=cx", "tagname=textarea"});
				public HtmlFindExpression CyTextArea = new HtmlFindExpression(new string[] {"name=cy", "tagname=textarea"});
				/// <summary>
				/// The button is identified by its value attribute, not by its label text.
				/// </summary>
				public HtmlFindExpression CoButtonTag = new HtmlFindExpression(new string[] {"value=multiple", "tagname=button"});
			}
			#endregion
			
			/// <summary>
			/// Find the HtmlTextArea with 'name=cx' and 'tagname=textarea'
			/// </summary>
			public HtmlTextArea CxTextArea
			{
				get
				{
					return Get<HtmlTextArea>(new string[] {"name=cx", "tagname=textarea"});
				}
			}
	
			/// <summary>
			/// Find the HtmlTextArea with 'name=cy' and 'tagname=textarea'
			/// </summary>
			public HtmlTextArea CyTextArea
			{
				get
				{
					return Get<HtmlTextArea>(new string[] {"name=cy", "tagname=textarea"});
				}
			}

			/// <summary>
			/// Find the HtmlButton with 'value=multiple' and 'tagname=button'
			/// </summary>
			public HtmlButton CoButtonTag
			{
				get
				{
					return Get<HtmlButton>(new string[] {"value=multiple", "tagname=button"});
				}
			}
		}
		
		
		/// <summary>
		/// Big Number Calculator
		/// </summary>
		public class BigNumberCalculator0Page : HtmlPage
		{
			// Constructs the page with a URL and an optional Find instance.
			public BigNumberCalculator0Page(string url, Find find) : base(url, find)
			{
			}
			
			#region [ ExpressionDefinitions class ]
		
			public ExpressionDefinitions Expressions
			{
				get
				{
					return new ExpressionDefinitions();
				}
			}
			
			public class ExpressionDefinitions
			{
				/// <summary>
				/// Matches by tag and class only, so the first p with class bigtext on the page is
				/// taken as the result.
				/// </summary>
				public HtmlFindExpression x18444PTag = new HtmlFindExpression(new string[] {"tagname=p", "class=bigtext"});
			}
			#endregion
			
			/// <summary>
			/// Find the HtmlControl with 'tagname=p' and 'class=bigtext'
			/// </summary>
			public HtmlControl x18444PTag
			{
				get
				{
					// Looked up again on each read, so it reflects the page as currently loaded.
					return Get<HtmlControl>(new string[] {"tagname=p", "class=bigtext"});
				}
			}
		}	
		
		#endregion
	
		#region [ Pages ]
		
		/// <summary>
		/// Returns a new BigNumberCalculatorPage on each request. 
		/// </summary>
		public BigNumberCalculatorPage BigNumberCalculator
		{
			get
			{
				// Built fresh on every read, bound to whichever browser is active at that moment.
				return new BigNumberCalculatorPage("https://www.calculator.net/big-number-calculator.html", _manager.ActiveBrowser.Find);
			}
		}	
		
		/// <summary>
		/// Returns a new BigNumberCalculator0Page on each request. 
		/// </summary>
		public BigNumberCalculator0Page BigNumberCalculator0
		{
			get
			{
				// The query string fixes the operands (23.2 and 79.5), precision 20 and the
				// multiply operation, so this page always shows that product.
				return new BigNumberCalculator0Page("https://www.calculator.net/big-number-calculator.html?cx=23.2&cy=79.5&cp=20&co=multiple", _manager.ActiveBrowser.Find);
			}
		}	
		
		#endregion
		
	}
}
