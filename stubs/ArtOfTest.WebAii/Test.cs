// Stand-in for the ArtOfTest.WebAii framework's test base class and coded step attribute.
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design.Execution;

namespace ArtOfTest.WebAii.Design
{
	[AttributeUsage(AttributeTargets.Method)]
	public class CodedStepAttribute : Attribute
	{
		public string Description { get; }

		public CodedStepAttribute(string description) => Description = description;
	}
}

namespace ArtOfTest.WebAii.TestTemplates
{
	public class BaseWebAiiTest
	{
		public Manager Manager => Manager.Current;
		public Browser ActiveBrowser => Manager.ActiveBrowser;

		/// <summary>The current data row, column name to value, set by whoever runs the test.</summary>
		public IDictionary<string, object> Data { get; set; }
	}
}
