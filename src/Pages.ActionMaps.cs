using System;
using ArtOfTest.WebAii;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;

using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.TestTemplates;


namespace PeldeVo
{
	#region Pages wrapper class
	/// <summary>
	/// This class contains all the Action maps for each page/dialog
	/// represented by your ActionMaps.xml file.  In your tests, you can create
	/// and use new instances of these pages to interact with your application.
	/// </summary>
	public class Pages
	{
		private Manager _manager;
		
		public Pages(Manager manager)
		{
			_manager = manager;
		}
		
		
		public HomePageEvledexPage HomePageEvledex
		{
			get
			{	
				return new HomePageEvledexPage(@"http://localhost:21254/",	_manager.ActiveBrowser.Find);
			}
		}
		
		public DepartmentsEvledexPage DepartmentsEvledex
		{
			get
			{	
				return new DepartmentsEvledexPage(@"http://localhost:21254/Department",	_manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Edit - Evledex University
		/// </summary>
		public EditEvledexUniversityPage EditEvledexUniversity
		{
			get
			{	
				return new EditEvledexUniversityPage(@"http://localhost:21254/Department/Edit/2",	_manager.ActiveBrowser.Find);
			}
		}

		/// <summary>
		/// Details - Evledex University
		/// </summary>
		public DetailsEvledexUniversityPage DetailsEvledexUniversity
		{
			get
			{	
				return new DetailsEvledexUniversityPage(@"http://localhost:21254/Department/Details/2",	_manager.ActiveBrowser.Find);
			}
		}

		
		/// <summary>
		/// **WARNING** Do not edit the contents in this class.
		/// <summary>
		/// <remarks>
		/// Page URL: http://localhost:21254/
		/// </remarks>
		public class HomePageEvledexPage:HtmlPage
		{
			#region Constructors

			/// <summary>
			/// Create an instance of "HomePageEvledex"
			/// </summary>
			public HomePageEvledexPage(string url, Find find): base(url, find){}

			#endregion

			#region Common Expression object for faster Finds

			/// <summary>
			/// This class holds a list of all the FindExpression used by elements of the "HomePageEvledex" page. Using the HtmlFindExpression objects in this class instead of string based expression can result in faster Find operations of the elements defined in the HomePageEvledex class.
			/// </summary>
			/// <remarks>It is recommended to use this class if you re-use elements many times in your tests.</remarks>
			public class ExpressionDefinitions
			{
				public HtmlFindExpression DepartmentsLink = new HtmlFindExpression(@"href=/Department", @"tagname=a");
			}

			/// <summary>
			/// Get an instance of the commonly used FindExpression. This can be used to get faster Finds of the elements in the HomePageEvledex class.
			/// </summary>
			public ExpressionDefinitions Expressions
			{
				get{return new ExpressionDefinitions();}
			}
			#endregion

			#region HomePageEvledex Links

			public HtmlAnchor DepartmentsLink
			{
				get
				{
					return Get<HtmlAnchor>(@"href=/Department", @"tagname=a");
				}
			}
			#endregion
		}
		
		/// <summary>
		/// **WARNING** Do not edit the contents in this class.
		/// <summary>
		/// <remarks>
		/// Page URL: http://localhost:21254/Department
		/// </remarks>
		public class DepartmentsEvledexPage:HtmlPage
		{
			#region Constructors

			/// <summary>
			/// Create an instance of "DepartmentsEvledex"
			/// </summary>
			public DepartmentsEvledexPage(string url, Find find): base(url, find){}

			#endregion

			#region Common Expression object for faster Finds

			/// <summary>
			/// This class holds a list of all the FindExpression used by elements of the "DepartmentsEvledex" page. Using the HtmlFindExpression objects in this class instead of string based expression can result in faster Find operations of the elements defined in the DepartmentsEvledex class.
			/// </summary>
			/// <remarks>It is recommended to use this class if you re-use elements many times in your tests.</remarks>
			public class ExpressionDefinitions
			{
				public HtmlFindExpression EditLink = new HtmlFindExpression(@"href=/Department/Edit/2", @"tagname=a");
				public HtmlFindExpression DetailsLink2Link = new HtmlFindExpression(@"id=DetailsLink2", @"tagname=a");
				public HtmlFindExpression DetailsLink = new HtmlFindExpression(@"href=/Department/Details/2", @"tagname=a");
			}

			/// <summary>
			/// Get an instance of the commonly used FindExpression. This can be used to get faster Finds of the elements in the DepartmentsEvledex class.
			/// </summary>
			public ExpressionDefinitions Expressions
			{
				get{return new ExpressionDefinitions();}
			}
			#endregion

			#region DepartmentsEvledex Links

			public HtmlAnchor EditLink
			{
				get
				{
					return Get<HtmlAnchor>(@"href=/Department/Edit/2", @"tagname=a");
				}
			}

			public HtmlAnchor DetailsLink2Link
			{
				get
				{
					return Get<HtmlAnchor>(@"id=DetailsLink2", @"tagname=a");
				}
			}

			public HtmlAnchor DetailsLink
			{
				get
				{
					return Get<HtmlAnchor>(@"href=/Department/Details/2", @"tagname=a");
				}
			}
			#endregion
		}

		/// <summary>
		/// **WARNING** Do not edit the contents in this class.
		/// <summary>
		/// <remarks>
		/// Page URL: http://localhost:21254/Department/Edit/2
		/// </remarks>
		public class EditEvledexUniversityPage:HtmlPage
		{
			#region Constructors

			/// <summary>
			/// Create an instance of "EditEvledexUniversity"
			/// </summary>
			public EditEvledexUniversityPage(string url, Find find): base(url, find){}

			#endregion

			#region Common Expression object for faster Finds

			/// <summary>
			/// This class holds a list of all the FindExpression used by elements of the "EditEvledexUniversity" page. Using the HtmlFindExpression objects in this class instead of string based expression can result in faster Find operations of the elements defined in the EditEvledexUniversity class.
			/// </summary>
			/// <remarks>It is recommended to use this class if you re-use elements many times in your tests.</remarks>
			public class ExpressionDefinitions
			{
				public HtmlFindExpression CreateBugCheckBox = new HtmlFindExpression(@"id=createBug", @"tagname=input");
				public HtmlFindExpression NameText = new HtmlFindExpression(@"id=Name", @"tagname=input");
				public HtmlFindExpression BudgetText = new HtmlFindExpression(@"id=Budget", @"tagname=input");
				public HtmlFindExpression StartDateText = new HtmlFindExpression(@"id=StartDate", @"tagname=input");
				public HtmlFindExpression InstructorIDSelect = new HtmlFindExpression(@"id=InstructorID", @"tagname=select");
				public HtmlFindExpression Submit = new HtmlFindExpression(@"value=Save", @"tagname=input");
				public HtmlFindExpression BudgetErrorSpan = new HtmlFindExpression(@"id=budgetError", @"tagname=span");
				public HtmlFindExpression TheValueXSpan = new HtmlFindExpression(@"TextContent=^The value 'x' i", @"tagname=span");
			}

			/// <summary>
			/// Get an instance of the commonly used FindExpression. This can be used to get faster Finds of the elements in the EditEvledexUniversity class.
			/// </summary>
			public ExpressionDefinitions Expressions
			{
				get{return new ExpressionDefinitions();}
			}
			#endregion

			#region EditEvledexUniversity Check Boxes

			public HtmlInputCheckBox CreateBugCheckBox
			{
				get
				{
					return Get<HtmlInputCheckBox>(@"id=createBug", @"tagname=input");
				}
			}
			#endregion

			#region EditEvledexUniversity Text Fields

			public HtmlInputText NameText
			{
				get
				{
					return Get<HtmlInputText>(@"id=Name", @"tagname=input");
				}
			}

			public HtmlInputText BudgetText
			{
				get
				{
					return Get<HtmlInputText>(@"id=Budget", @"tagname=input");
				}
			}

			public HtmlInputText StartDateText
			{
				get
				{
					return Get<HtmlInputText>(@"id=StartDate", @"tagname=input");
				}
			}
			#endregion

			#region EditEvledexUniversity Select

			public HtmlSelect InstructorIDSelect
			{
				get
				{
					return Get<HtmlSelect>(@"id=InstructorID", @"tagname=select");
				}
			}
			#endregion

			#region EditEvledexUniversity Submits

			public HtmlInputSubmit Submit
			{
				get
				{
					return Get<HtmlInputSubmit>(@"value=Save", @"tagname=input");
				}
			}
			#endregion

			#region EditEvledexUniversity Spans

			public HtmlSpan BudgetErrorSpan
			{
				get
				{
					return Get<HtmlSpan>(@"id=budgetError", @"tagname=span");
				}
			}

			public HtmlSpan TheValueXSpan
			{
				get
				{
					return Get<HtmlSpan>(@"TextContent=^The value 'x' i", @"tagname=span");
				}
			}
			#endregion
		}

		/// <summary>
		/// **WARNING** Do not edit the contents in this class.
		/// <summary>
		/// <remarks>
		/// Page URL: http://localhost:21254/Department/Details/2
		/// </remarks>
		public class DetailsEvledexUniversityPage:HtmlPage
		{
			#region Constructors

			/// <summary>
			/// Create an instance of "DetailsEvledexUniversity"
			/// </summary>
			public DetailsEvledexUniversityPage(string url, Find find): base(url, find){}

			#endregion

			#region Common Expression object for faster Finds

			/// <summary>
			/// This class holds a list of all the FindExpression used by elements of the "DetailsEvledexUniversity" page. Using the HtmlFindExpression objects in this class instead of string based expression can result in faster Find operations of the elements defined in the DetailsEvledexUniversity class.
			/// </summary>
			/// <remarks>It is recommended to use this class if you re-use elements many times in your tests.</remarks>
			public class ExpressionDefinitions
			{
				public HtmlFindExpression BudgetDiv = new HtmlFindExpression(@"id=Budget", @"tagname=div");
				public HtmlFindExpression x40000DdTag = new HtmlFindExpression(@"TextContent=$400.00", @"tagname=dd");
			}

			/// <summary>
			/// Get an instance of the commonly used FindExpression. This can be used to get faster Finds of the elements in the DetailsEvledexUniversity class.
			/// </summary>
			public ExpressionDefinitions Expressions
			{
				get{return new ExpressionDefinitions();}
			}
			#endregion

			#region DetailsEvledexUniversity Divs

			public HtmlDiv BudgetDiv
			{
				get
				{
					return Get<HtmlDiv>(@"id=Budget", @"tagname=div");
				}
			}
			#endregion

			#region DetailsEvledexUniversity Tags

			public HtmlControl x40000DdTag
			{
				get
				{
					return Get<HtmlControl>(@"TextContent=$400.00", @"tagname=dd");
				}
			}
			#endregion
		}
		
	}
	#endregion
}
