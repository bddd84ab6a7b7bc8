// Does the test runner's part: runs the Update_Department test's steps on each row of its data source.
using ArtOfTest.WebAii.Core;
using PeldeVo;

// Each row starts again from the home page and walks to the edit form.
using var manager = new Manager();
var test = new Update_Department();
var pages = test.Pages;
var lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Update_Department.csv"));
var columns = lines[0].Split(',');
foreach (var line in lines.Skip(1))
{
	manager.ActiveBrowser.NavigateTo(pages.HomePageEvledex.Url);
	pages.HomePageEvledex.DepartmentsLink.Click();
	pages.DepartmentsEvledex.EditLink.Click();
	pages.EditEvledexUniversity.BudgetText.Text = "400";
	// Clicking the date field gives it focus, so keyboard input goes to that field.
	pages.EditEvledexUniversity.StartDateText.Click();
	// Pairs header names with the row's cells by position to build the test's Data. Zip stops at
	// the shorter list, so a short row loses its last columns, and every value stays a string.
	test.Data = columns.Zip(line.Split(','), (column, value) => (column, value)).ToDictionary(pair => pair.column, pair => (object)pair.value);
	test.Update_Department_CodedStep();
	Console.WriteLine($"{line}: {pages.EditEvledexUniversity.StartDateText.Text}");
	pages.EditEvledexUniversity.Submit.Click();
	pages.DepartmentsEvledex.DetailsLink.Click();
	Console.WriteLine(pages.DetailsEvledexUniversity.x40000DdTag.TextContent);
}
