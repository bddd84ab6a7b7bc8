// Stand-in for the Evledex University web site: its departments (list, edit, details), kept in memory.
using System.Globalization;
using System.Net;

namespace EvledexUniversity;

public static class Site
{
	private class Department
	{
		public string Name;
		public decimal Budget;
		public DateTime StartDate;
		public int InstructorID;
	}

	private static readonly Dictionary<int, string> Instructors = new() { [1] = "Ada Lovelace", [2] = "Alan Turing", [3] = "Grace Hopper" };

	private static readonly Dictionary<int, Department> Departments = new()
	{
		[1] = new Department { Name = "English", Budget = 350000, StartDate = new DateTime(2007, 9, 1), InstructorID = 1 },
		[2] = new Department { Name = "Mathematics", Budget = 100000, StartDate = new DateTime(2007, 9, 1), InstructorID = 2 },
		[3] = new Department { Name = "Engineering", Budget = 350000, StartDate = new DateTime(2007, 9, 1), InstructorID = 3 },
	};

	public static void Main() => Start().WaitForShutdown();

	/// <summary>Starts the site on http://localhost:21254 and returns once it listens.</summary>
	public static WebApplication Start()
	{
		var app = WebApplication.Create();
		app.Urls.Add("http://localhost:21254");
		app.MapGet("/", () => Page("Home Page", "<h1>Evledex University</h1><a href=\"/Department\">Departments</a>"));
		app.MapGet("/Department", () => Page("Departments", "<h2>Departments</h2><table><tr><th>Name</th><th>Budget</th><th>Start Date</th><th>Administrator</th></tr>"
			+ string.Concat(Departments.Select(pair => $"<tr><td>{Encode(pair.Value.Name)}</td><td>{Money(pair.Value.Budget)}</td><td>{pair.Value.StartDate:yyyy-MM-dd}</td><td>{Encode(Instructors[pair.Value.InstructorID])}</td>"
				+ $"<td><a href=\"/Department/Edit/{pair.Key}\">Edit</a> <a id=\"DetailsLink{pair.Key}\" href=\"/Department/Details/{pair.Key}\">Details</a></td></tr>"))
			+ "</table>"));
		app.MapGet("/Department/Edit/{id:int}", (int id) =>
		{
			var department = Departments[id];
			return Edit(id, department.Name, department.Budget.ToString(CultureInfo.InvariantCulture),
				$"{department.StartDate:yyyy-MM-dd}", department.InstructorID, "");
		});
		app.MapPost("/Department/Edit/{id:int}", async (int id, HttpRequest request) =>
		{
			var form = await request.ReadFormAsync();
			int instructorID = int.Parse(form["InstructorID"]);
			if (!decimal.TryParse(form["Budget"], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal budget))
				return Edit(id, form["Name"], form["Budget"], form["StartDate"], instructorID, $"The value '{form["Budget"]}' is not valid for Budget.");
			Departments[id] = new Department { Name = form["Name"], Budget = budget, StartDate = DateTime.Parse(form["StartDate"], CultureInfo.InvariantCulture), InstructorID = instructorID };
			return Results.Redirect("/Department");
		});
		app.MapGet("/Department/Details/{id:int}", (int id) =>
		{
			var department = Departments[id];
			return Page("Details", $"<h2>Details</h2><dl><dt>Name</dt><dd>{Encode(department.Name)}</dd>"
				+ $"<dt>Start Date</dt><dd>{department.StartDate:yyyy-MM-dd}</dd><dt>Administrator</dt><dd>{Encode(Instructors[department.InstructorID])}</dd></dl>"
				+ $"<div id=\"Budget\"><dl><dt>Budget</dt><dd>{Money(department.Budget)}</dd></dl></div>");
		});
		app.Start();
		return app;
	}

	private static IResult Edit(int id, string name, string budget, string startDate, int instructorID, string budgetError) => Page("Edit",
		$"<h2>Edit</h2><form method=\"post\" action=\"/Department/Edit/{id}\">"
		+ $"<p><label>Name <input id=\"Name\" name=\"Name\" value=\"{Encode(name)}\"></label></p>"
		+ $"<p><label>Budget <input id=\"Budget\" name=\"Budget\" value=\"{Encode(budget)}\"></label> <span id=\"budgetError\">{Encode(budgetError)}</span></p>"
		+ $"<p><label>Start Date <input type=\"date\" id=\"StartDate\" name=\"StartDate\" value=\"{Encode(startDate)}\"></label></p>"
		+ "<p><label>Administrator <select id=\"InstructorID\" name=\"InstructorID\">"
		+ string.Concat(Instructors.Select(pair => $"<option value=\"{pair.Key}\"{(pair.Key == instructorID ? " selected" : "")}>{Encode(pair.Value)}</option>"))
		+ "</select></label></p><p><label><input type=\"checkbox\" id=\"createBug\"> Create bug</label></p><input type=\"submit\" value=\"Save\"></form>");

	private static string Money(decimal amount) => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));

	private static string Encode(string text) => WebUtility.HtmlEncode(text);

	private static IResult Page(string title, string body) => Results.Content(
		$"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{title} - Evledex University</title></head><body>{body}</body></html>", "text/html");
}
