// Stand-in for the ArtOfTest.WebAii framework's find expressions, pages and HTML controls, over Selenium elements.
using OpenQA.Selenium;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;

namespace ArtOfTest.WebAii.ObjectModel
{
	public class Find
	{
		private readonly IWebDriver _driver;

		internal Find(IWebDriver driver) => _driver = driver;

		/// <summary>The first element in page order that meets every clause, or null.
		/// A page that a click replaces during the search makes it start again on the new page.</summary>
		public T ByExpression<T>(HtmlFindExpression expression) where T : HtmlControl, new()
		{
			var clauses = expression.Clauses.Select(clause => clause.Split('=', 2)).ToArray();
			while (true)
			{
				try
				{
					var element = _driver.FindElements(By.CssSelector("*"))
						.FirstOrDefault(element => clauses.All(clause => Matches(Value(element, clause[0]), clause[1])));
					return element == null ? null : new T { Element = element };
				}
				catch (StaleElementReferenceException) { }
			}
		}

		private static string Value(IWebElement element, string name) => name switch
		{
			"tagname" => element.TagName,
			"TextContent" => element.GetDomProperty("textContent")?.Trim(),
			_ => element.GetDomAttribute(name),
		};

		/// <summary>A value that begins with ^ is a prefix; any other must be equal.</summary>
		private static bool Matches(string actual, string wanted) =>
			actual != null && (wanted.StartsWith('^') ? actual.StartsWith(wanted[1..]) : actual == wanted);
	}

	public class HtmlPage
	{
		private readonly Find _find;
		public string Url { get; }

		public HtmlPage(string url, Find find)
		{
			Url = url;
			_find = find;
		}

		protected T Get<T>(params string[] clauses) where T : HtmlControl, new() =>
			_find.ByExpression<T>(new HtmlFindExpression(clauses));
	}
}

namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts
{
	/// <summary>Clauses of the form name=value.</summary>
	public class HtmlFindExpression
	{
		internal readonly string[] Clauses;

		public HtmlFindExpression(params string[] clauses) => Clauses = clauses;
	}
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
	public class HtmlControl
	{
		internal IWebElement Element;

		public string TextContent => Element.GetDomProperty("textContent");

		public void Click() => Element.Click();
	}

	public class HtmlAnchor : HtmlControl { }
	public class HtmlInputCheckBox : HtmlControl { }
	public class HtmlSelect : HtmlControl { }
	public class HtmlInputSubmit : HtmlControl { }
	public class HtmlSpan : HtmlControl { }
	public class HtmlDiv : HtmlControl { }

	public class HtmlInputText : HtmlControl
	{
		public string Text
		{
			get => Element.GetDomProperty("value");
			set
			{
				Element.Clear();
				Element.SendKeys(value);
			}
		}
	}
}
