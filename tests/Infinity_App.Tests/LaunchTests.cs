/*
 * Runs the launcher's start, accounts, donation and register controls in a fresh game folder and
 * checks what they did through files written by launched shell scripts and through the captions of
 * the message boxes that opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZENVALIX.Tests
{
	public class LaunchTests : GameFolder
	{
		// An executable shell script at path, made as the launcher would find a game or a page.
		private static void Script(string path, string body)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
			// WaitForExit makes sure the mode change is done before the launcher tries to run the
			// file.
			Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
		}

		private static string[] LinesOf(string path, int count)
		{
			// Waiting for exactly count lines keeps a half-written file from being read.
			Reach.Until(() => File.Exists(path) && File.ReadAllLines(path).Length == count);
			return File.ReadAllLines(path);
		}

		// Clicks the launcher's control and gives the caption of each message box that it opened.
		private static List<string> SaidOnClicking(string name)
		{
			List<string> said = new List<string>();
			using (MyForm form = new MyForm())
			{
				Reach.Dismissing(said, () => Reach.Raise(Reach.Control<PictureBox>(form, name), "OnClick"));
			}
			return said;
		}

		[Fact]
		public void StartRunsTheGameWithTheAccountSavedInTheAccountsDialog()
		{
			// The game writes each argument on its own line of arguments.txt.
			Script(Path.Combine(FolderPath, "game"), "printf '%s\\n' \"$@\" > arguments.txt");
			using (Accounts accounts = new Accounts())
			{
				accounts.Show();
				Reach.Control<TextBox>(accounts, "txt_login").Text = "hero";
				Reach.Control<TextBox>(accounts, "txt_password").Text = "open sesame";
				Reach.Raise(Reach.Control<Button>(accounts, "btn_save"), "OnClick");
			}
			using (Accounts shown = new Accounts())
			{
				shown.Show();
				Assert.Equal("hero", Reach.Control<TextBox>(shown, "txt_login").Text);
			}
			using (MyForm form = new MyForm())
			{
				Reach.Raise(Reach.Control<PictureBox>(form, "pic_start"), "OnClick");
			}
			// The password "open sesame" arriving as one line, after the login, shows it was
			// passed as a single argument despite its space.
			Assert.Equal(new[] { "hero", "open sesame" }, LinesOf("arguments.txt", 2));
		}

		[Fact]
		public void StartWithNoGameInTheFolderSaysSoAndTheLauncherStays()
		{
			// With no game file in the folder, one message box captioned Infinity is expected.
			Assert.Equal(new[] { "Infinity" }, SaidOnClicking("pic_start"));
		}

		[Fact]
		public void SaveWithAnEmptyPasswordIsRefusedAndWritesNothing()
		{
			List<string> said = new List<string>();
			using (Accounts accounts = new Accounts())
			{
				accounts.Show();
				Reach.Control<TextBox>(accounts, "txt_login").Text = "hero";
				Reach.Dismissing(said, () => Reach.Raise(Reach.Control<Button>(accounts, "btn_save"), "OnClick"));
				// A refusal leaves the dialog open rather than closing it.
				Assert.True(accounts.Visible);
			}
			Assert.Equal(new[] { "Account" }, said);
			Assert.Null(Config);
		}

		[Fact]
		public void DonationAndRegisterEachAskForTheirOwnPageAndSayWhenNothingOpensIt()
		{
			// With no browser on PATH yet, one Infinity box is expected.
			Assert.Equal(new[] { "Infinity" }, SaidOnClicking("pic_register"));

			// Mono runs a URL as a program found on PATH: a script there stands in for the browser.
			string browser = Path.Combine(FolderPath, "browser");
			string asked = Path.Combine(FolderPath, "asked.txt");
			foreach (string page in new[] { "donate", "register" })
			{
				// Each script sits at a path made of the page address's parts and appends its page
				// name to asked.txt.
				Script(Path.Combine(browser, "http:", "127.0.0.1:8766", page), "echo " + page + " >> \"" + asked + "\"");
			}
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", browser + ":" + path);
			try
			{
				using (MyForm form = new MyForm())
				{
					Reach.Raise(Reach.Control<PictureBox>(form, "pic_donation"), "OnClick");
					Assert.Equal(new[] { "donate" }, LinesOf(asked, 1));
					Reach.Raise(Reach.Control<PictureBox>(form, "pic_register"), "OnClick");
					Assert.Equal(new[] { "donate", "register" }, LinesOf(asked, 2));
				}
			}
			finally
			{
				// The tests share one process, so PATH is put back even when an assertion fails.
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}
	}
}
