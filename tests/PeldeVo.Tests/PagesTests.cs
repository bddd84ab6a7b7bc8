/*
 * Starts the site in-process and one browser once per test class, then drives the page map and the
 * coded step against them. PagesTests ignores its fixture argument and reaches the browser through
 * Manager.Current. That works because xUnit builds the fixture, whose Manager sets Current, before
 * it constructs the test class and runs its field initializers. The tests share the site's static
 * department data, so a save made by one test stays visible to later ones.
 */
using System;
using System.Collections.Generic;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design.Execution;
using EvledexUniversity;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace PeldeVo.Tests
{
	/// <summary>The site, started in-process, and one browser, shared by the tests.</summary>
	public class SiteFixture : IDisposable
	{
		private readonly WebApplication _site = Site.Start();
		private readonly Manager _manager = new Manager();

		public void Dispose()
		{
			// Closes the browser before stopping the site that it is showing.
			_manager.Dispose();
			_site.StopAsync().Wait();
		}
	}

	public class PagesTests : IClassFixture<SiteFixture>
	{
		private readonly Pages _pages = new Pages(Manager.Current);
		private Browser Browser => Manager.Current.ActiveBrowser;

		public PagesTests(SiteFixture site) { }

		[Fact]
		public void PageMapWalksTheSite()
		{
			Browser.NavigateTo(_pages.HomePageEvledex.Url);
			_pages.HomePageEvledex.DepartmentsLink.Click();
			var departments = _pages.DepartmentsEvledex;
			Assert.NotNull(departments.EditLink);
			// The edit and details anchors must resolve to distinct elements, while the two
			// details entries resolve to the same one.
			Assert.NotEqual(departments.EditLink.Element, departments.DetailsLink.Element);
			Assert.Equal(departments.DetailsLink.Element, departments.DetailsLink2Link.Element);
			Assert.Equal(departments.DetailsLink.Element, Browser.Find.ByExpression<HtmlAnchor>(departments.Expressions.DetailsLink).Element);

			departments.DetailsLink.Click();
			Assert.NotNull(_pages.DetailsEvledexUniversity.BudgetDiv);
		}

		[Fact]
		public void EditFormRejectsBadBudgetThenSaves()
		{
			Browser.NavigateTo(_pages.EditEvledexUniversity.Url);
			var edit = _pages.EditEvledexUniversity;
			Assert.All(new HtmlControl[] { edit.CreateBugCheckBox, edit.NameText, edit.BudgetText, edit.StartDateText,
				edit.InstructorIDSelect, edit.Submit, edit.BudgetErrorSpan }, Assert.NotNull);
			// The edit form first renders an empty error span, so this lookup finds nothing until
			// a post is rejected.
			Assert.Null(edit.TheValueXSpan);

			edit.BudgetText.Text = "x";
			// "x" fails the invariant decimal parse, so the site returns the form with the message
			// instead of redirecting.
			edit.Submit.Click();
			Assert.NotNull(edit.TheValueXSpan);
			Assert.StartsWith("The value 'x' is not valid", edit.BudgetErrorSpan.TextContent);

			edit.BudgetText.Text = "400";
			edit.Submit.Click();
			Browser.NavigateTo(_pages.DetailsEvledexUniversity.Url);
			// The saved 400 is formatted as en-US currency, giving "$400.00".
			Assert.Equal("$400.00", _pages.DetailsEvledexUniversity.x40000DdTag.TextContent);
		}

		[Fact]
		public void CodedStepTypesStartDateFromNumbers()
		{
			Browser.NavigateTo(_pages.EditEvledexUniversity.Url);
			_pages.EditEvledexUniversity.StartDateText.Click();
			var test = new Update_Department
			{
				Data = new Dictionary<string, object> { ["DeptStartYear"] = 2014, ["DeptStartMonth"] = 5, ["DeptStartDay"] = 12 }
			};
			test.Update_Department_CodedStep();
			// A date input's value is always yyyy-MM-dd, whatever order the Hungarian display
			// uses.
			Assert.Equal("2014-05-12", _pages.EditEvledexUniversity.StartDateText.Text);
		}
	}
}
