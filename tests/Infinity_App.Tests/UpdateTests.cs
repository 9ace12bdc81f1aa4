/*
 * Runs the launcher's update against PatchServer, checking the paths requested, that downloads
 * match the served bytes, that a dgVoodoo install chosen in Options waits for a running update,
 * and the behaviour with no server. Completion is read through data_thread while the message loop
 * runs.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZENVALIX.Tests
{
	public class UpdateTests : GameFolder
	{
		private static unsafe bool Finished(MyForm form)
		{
			// data_thread is null-checked before finished is read through it.
			return form.data_thread != null && form.data_thread->finished != 0;
		}

		private static void AssertSameAsServed(string path)
		{
			Assert.Equal(File.ReadAllBytes(Path.Combine(PatchServer.Folder, path)), File.ReadAllBytes(path));
		}

		// Opens Options from the launcher, picks dgVoodoo and confirms with OK.
		private static void ChooseDgVoodooInOptions(MyForm form)
		{
			// Options opens modally; its modal loop's timer hands it to the answer, and OK closes
			// it so the click returns.
			Reach.Answering(options =>
			{
				Reach.Raise(Reach.Control<PictureBox>(options, "pb_dgvoodoo"), "OnClick");
				Reach.Raise(Reach.Control<PictureBox>(options, "pb_btn_ok"), "OnClick");
			}, () => Reach.Raise(Reach.Control<PictureBox>(form, "pic_opc"), "OnClick"));
		}

		[Fact]
		public unsafe void OpeningDownloadsEveryListedFileAndScanOnlyTheMissingOrChangedOnes()
		{
			using (PatchServer server = new PatchServer())
			using (MyForm form = new MyForm())
			{
				form.Show();
				Reach.Until(() => Finished(form) && Reach.Control<PictureBox>(form, "pic_start").Visible);
				Assert.Equal(100, form.data_thread->percent);
				// A first run asks for patch.txt, then every file it lists, in that order.
				Assert.Equal(new[] { "patch.txt", "version.txt", "client.ini", "data/items.txt" }, server.Asked);
				foreach (string path in new[] { "version.txt", "client.ini", "data/items.txt" })
				{
					AssertSameAsServed(path);
				}

				File.Delete("version.txt");
				File.AppendAllText("data/items.txt", "changed");
				server.Asked.Clear();
				Reach.Raise(Reach.Control<PictureBox>(form, "pic_scan"), "OnClick");
				Reach.Until(() => Finished(form));
				// client.ini is neither missing nor changed, so a scan asks again for patch.txt
				// but skips it.
				Assert.Equal(new[] { "patch.txt", "version.txt", "data/items.txt" }, server.Asked);
				AssertSameAsServed("version.txt");
				AssertSameAsServed("data/items.txt");
			}
		}

		[Fact]
		public void OkInOptionsWithDgVoodooChosenInstallsItsFiles()
		{
			using (PatchServer server = new PatchServer())
			using (MyForm form = new MyForm())
			{
				form.Show();
				Reach.Until(() => Finished(form));
				server.Asked.Clear();
				ChooseDgVoodooInOptions(form);
				Reach.Until(() => Finished(form));
				Assert.Equal(new[] { "dgvoodoo.txt", "dgVoodoo.conf" }, server.Asked);
				AssertSameAsServed("dgVoodoo.conf");
			}
		}

		[Fact]
		public void OkInOptionsDuringTheUpdateDownloadsAfterItAndShowsStartOnlyWhenBothAreDone()
		{
			using (PatchServer server = new PatchServer())
			using (MyForm form = new MyForm())
			{
				server.Held = "data/items.txt";
				form.Show();
				// Waiting for the held request means the update is stuck mid-download when Options
				// is confirmed.
				Reach.Until(() => server.Asked.Contains("data/items.txt"));
				ChooseDgVoodooInOptions(form);
				Stopwatch waited = Stopwatch.StartNew();
				// A second with the message loop running leaves time for any dgVoodoo request to
				// appear before the checks.
				Reach.Until(() => waited.ElapsedMilliseconds > 1000);
				Assert.False(Reach.Control<PictureBox>(form, "pic_start").Visible);
				Assert.DoesNotContain("dgvoodoo.txt", server.Asked);

				// Releasing the held answer lets the update finish, after which the queued
				// dgVoodoo install runs and start appears.
				server.Release.Set();
				Reach.Until(() => Finished(form) && Reach.Control<PictureBox>(form, "pic_start").Visible);
				AssertSameAsServed("data/items.txt");
				AssertSameAsServed("dgVoodoo.conf");
			}
		}

		[Fact]
		public void WithTheServerUnreachableItSaysSoEndsFinishedAndLeavesTheFolderAlone()
		{
			File.WriteAllText("version.txt", "old");
			List<string> said = new List<string>();
			using (MyForm form = new MyForm())
			{
				form.Show();
				// With no PatchServer the update fails; Dismissing closes the box while the wait
				// runs.
				Reach.Dismissing(said, () => Reach.Until(() => said.Count > 0 && Reach.Control<PictureBox>(form, "pic_start").Visible));
				Assert.True(Finished(form));
			}
			Assert.Equal(new[] { "Infinity" }, said);
			// The folder still holds only version.txt, with its old contents.
			Assert.Equal(new[] { Path.Combine(FolderPath, "version.txt") }, Directory.GetFileSystemEntries(FolderPath));
			Assert.Equal("old", File.ReadAllText("version.txt"));
		}
	}
}
