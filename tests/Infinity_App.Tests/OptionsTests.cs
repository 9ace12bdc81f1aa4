/*
 * Drives the options dialog in a fresh game folder: OK merges its values into config.ini and a new
 * dialog reads them back, while Cancel writes nothing.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZENVALIX.Tests
{
	public class OptionsTests : GameFolder
	{
		[Fact]
		public void OkWritesTheChangesKeepsOtherKeysAndANewDialogShowsThem()
		{
			// Login must survive the write untouched while Resolution is rewritten in place.
			File.WriteAllText("config.ini", "Login=hero\nResolution=800x600\n");
			OptionsForm options = new OptionsForm();
			Reach.Control<ComboBox>(options, "combo_resolution").SelectedIndex = 9;
			// The pb_high click is expected to set the whole group of values checked below, from
			// CharacterEffect to Texture.
			Reach.Raise(Reach.Control<PictureBox>(options, "pb_high"), "OnClick");
			Reach.Control<RadioButton>(options, "rb_eng").Checked = true;
			Reach.Raise(Reach.Control<PictureBox>(options, "pb_btn_ok"), "OnClick");
			Assert.Equal(DialogResult.OK, options.DialogResult);
			foreach (string line in new[] { "Login=hero", "Resolution=1920x1080", "Language=English", "CharacterEffect=25",
				"ViewRange=5", "Character=40", "ShadowType=5", "Death=True", "Events=True", "Flush=High", "FPS=999",
				"Models=Good", "Shadow=All", "Texture=Good" })
			{
				// Dropping carriage returns and adding a newline matches each pair as a full line
				// whatever line endings the file uses.
				Assert.Contains(line + "\n", Config.Replace("\r", ""));
			}
			using (OptionsForm shown = new OptionsForm())
			{
				shown.Show();
				// DoEvents lets queued messages run before the controls are read.
				Application.DoEvents();
				Assert.Equal("1920x1080", Reach.Control<ComboBox>(shown, "combo_resolution").Text);
				Assert.Equal(40, Reach.Control<TrackBar>(shown, "track_character").Value);
				Assert.True(Reach.Control<CheckBox>(shown, "cb_death").Checked);
				Assert.True(Reach.Control<RadioButton>(shown, "rb_eng").Checked);
				Assert.False(Reach.Control<RadioButton>(shown, "rb_ptbr").Checked);
			}
		}

		[Fact]
		public void CancelAfterAChangeWritesNothing()
		{
			OptionsForm options = new OptionsForm();
			Reach.Raise(Reach.Control<PictureBox>(options, "pb_high"), "OnClick");
			Reach.Raise(Reach.Control<PictureBox>(options, "pb_cancel_btn"), "OnClick");
			Assert.Null(Config);
		}
	}
}
