/*
 * Reads a start year, month and day from the current data row and types them into the date field
 * by keyboard. The field is edited in order: two Left presses then the year, one Right then the
 * month, one Right then the day, then a wait for the browser. Pages is built lazily and cached.
 */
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
	public class Update_Department: BaseWebAiiTest
	{
		private Pages _pages = null;
		public Pages Pages
		{
			get
			{
				if (_pages == null)
				{
					// Built on first access, so Manager.Current must exist by then; later reads
					// return this same instance.
					_pages = new Pages(Manager.Current);
				}
				return _pages;
			}
		}
		

		[CodedStep(@"Enter Date from Data Source in 'StartDateText'")]
		public void Update_Department_CodedStep()
		{
			string year = (string)Convert.ChangeType(Data["DeptStartYear"], typeof(string));
			string month = (string)Convert.ChangeType(Data["DeptStartMonth"], typeof(string));			
			string day = (string)Convert.ChangeType(Data["DeptStartDay"], typeof(string));

			DatePicker(year, month, day);
		}



		private void DatePicker(string year, string month, string day)
		{						
			// Keys go to whatever holds focus, so an earlier step must already have focused the
			// date input.
			Arrow("Left", 2);
			TypeText(year);

			Arrow("Right", 1);
			TypeText(month);

			Arrow("Right", 1);
			TypeText(day);
									
			//Wait until ready.
			ActiveBrowser.WaitUntilReady();				 			
		}


		private void TypeText(string text)
		{
			Manager.Desktop.KeyBoard.TypeText(text, 50, 100, true);		
		}

		private void Arrow(string direction, int times)
		{
			// The direction name, such as "Left" or "Right", is mapped to a key and pressed
			// `times` times.
			ActiveBrowser.Manager.Desktop.KeyBoard.KeyPress(KeyBoard.KeysFromString(direction), 150, times);
		}

	}
}
