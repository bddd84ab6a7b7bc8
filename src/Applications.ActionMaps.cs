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
	#region Applications wrapper class
	/// <summary>
	/// This class contains all the common Action map actions for each Application page represented by your ActionMaps.xml file.
	/// In your tests, you can create and use new instances of these classes to interact with your application.
	/// </summary>
	public class Applications
	{
		private Manager _manager;
		
		/// <summary>
		/// Stores the manager exactly as given; a null manager is not rejected here, so any failure
		/// would show up only when a later caller uses it.
		/// </summary>
		public Applications(Manager manager)
		{
			_manager = manager;
		}
	}
	#endregion
}
