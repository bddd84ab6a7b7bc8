// Stand-in for the ArtOfTest.WebAii framework's manager, browser and keyboard, driving Chromium through Selenium.
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;

namespace ArtOfTest.WebAii.Core
{
	public class Manager : IDisposable
	{
		public static Manager Current { get; private set; }
		public Browser ActiveBrowser { get; }
		public Desktop Desktop { get; }

		/// <summary>
		/// Unlike the framework's Manager, which opens a browser only after Start and
		/// LaunchNewBrowser are called, this constructor launches headless Chromium at once and
		/// sets Current.
		/// </summary>
		public Manager()
		{
			var service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
			// Chromium inherits the driver's environment; Hungarian date fields show the year first.
			service.DriverProcessStarting += (sender, e) => e.DriverServiceProcessStartInfo.Environment["LANGUAGE"] = "hu";
			var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
			options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run",
				"--disable-background-networking", "--disable-component-update", "--disable-sync");
			var driver = new ChromeDriver(service, options);
			ActiveBrowser = new Browser(this, driver);
			Desktop = new Desktop(new KeyBoard(driver));
			Current = this;
		}

		public void Dispose() => ActiveBrowser.Driver.Quit();
	}
}

namespace ArtOfTest.WebAii.Design.Execution
{
	public class Browser
	{
		internal readonly IWebDriver Driver;
		public Manager Manager { get; }
		public Find Find { get; }

		internal Browser(Manager manager, IWebDriver driver)
		{
			Manager = manager;
			Driver = driver;
			Find = new Find(driver);
		}

		public void NavigateTo(string url) => Driver.Navigate().GoToUrl(url);

		public void WaitUntilReady() => new WebDriverWait(Driver, TimeSpan.FromSeconds(30))
			.Until(driver => "complete".Equals(((IJavaScriptExecutor)driver).ExecuteScript("return document.readyState")));
	}
}

namespace ArtOfTest.WebAii.Win32.Dialogs
{
	public class Desktop
	{
		public KeyBoard KeyBoard { get; }

		internal Desktop(KeyBoard keyBoard) => KeyBoard = keyBoard;
	}
}

namespace ArtOfTest.WebAii.Win32
{
	/// <summary>Sends keys to whatever element has focus.</summary>
	public class KeyBoard
	{
		private readonly IWebDriver _driver;

		internal KeyBoard(IWebDriver driver) => _driver = driver;

		/// <summary>Keys of Selenium's <see cref="Keys"/> by name, e.g. "Left".</summary>
		public static string KeysFromString(string name) => (string)typeof(Keys).GetField(name).GetValue(null);

		/// <summary>Types each character, <paramref name="delay"/> ms apart; the flag has no use here.</summary>
		public void TypeText(string text, int holdTime, int delay, bool flag)
		{
			foreach (char key in text)
			{
				KeyPress(key.ToString(), holdTime, 1);
				Thread.Sleep(delay);
			}
		}

		public void KeyPress(string key, int holdTime, int times)
		{
			var actions = new Actions(_driver);
			for (int i = 0; i < times; i++)
			{
				actions.KeyDown(key).Pause(TimeSpan.FromMilliseconds(holdTime)).KeyUp(key);
			}
			actions.Perform();
		}
	}
}
