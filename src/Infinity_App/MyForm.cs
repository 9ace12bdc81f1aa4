/*
 * A borderless launcher window that keeps the game folder in step with an update server and starts
 * the game. Showing the form, clicking scan, or confirming options starts a background download
 * that checks server patch lists against local files by MD5. The download reports progress and
 * completion through an unmanaged data_thread_download block. timer1 polls that block on the UI
 * thread to size the progress bar and to show start and scan again. Each download waits for the
 * one started before it, and downloadLock lets only the newest one mark the block finished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace ZENVALIX
{
	public partial class MyForm : Form
	{
		private PictureBox pn_account;
		
		private PictureBox pic_close;
		
		/// <summary>
		/// Null until the first startThread allocates it, which is why timer1_Tick checks for null;
		/// download threads write percent and finished, and the timer reads them.
		/// </summary>
		public unsafe data_thread_download* data_thread;
		
		// The download that ends the update: an earlier one still running goes first, and only the last sets finished.
		private System.Threading.Thread download;
		
		/// <summary>
		/// Guards replacing download together with resetting percent and finished, so a thread's
		/// end-of-run identity check sees either the old state or the new one, never a mix.
		/// </summary>
		private object downloadLock = new object();
		
		public MyForm()
		{
			this.MouseOffset = new Point(0, 0);
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				// If InitializeComponent throws, the half-built form is disposed before the
				// exception leaves the constructor.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes the ImageLists and timer1 created on it; the
			// finally runs base.Dispose(true) even if that throws, and the return skips the
			// base.Dispose(false) below.
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
		
		private PictureBox pic_start;
		
		private PictureBox pic_donation;
		
		private PictureBox pic_scan;
		
		private PictureBox pic_opc;
		
		private PictureBox pictureBox5;
		
		private ImageList img_donation;
		
		private ImageList img_option;

	    private ImageList img_scan;

		private ImageList img_register;
		
		private PictureBox pic_register;
		
		private ImageList img_start;
		
		private PictureBox pc_load;
		
		private Timer timer1;
		
		private IContainer components;
		
		/// <summary>
		/// Client point where the left button went down; moving by the cursor's distance from it
		/// keeps that point under the cursor.
		/// </summary>
		private Point MouseOffset;
		
		private void DisposeComponents()
		{
			if (this.components == null)
			{
				return;
			}
			this.components.Dispose();
		}
		
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MyForm));
			this.pic_start = new PictureBox();
			this.pic_donation = new PictureBox();
			this.pic_scan = new PictureBox();
			this.pic_opc = new PictureBox();
			this.pictureBox5 = new PictureBox();
			this.img_donation = new ImageList(this.components);
			this.img_option = new ImageList(this.components);
			this.img_scan = new ImageList(this.components);
			this.img_register = new ImageList(this.components);
			this.pic_register = new PictureBox();
			this.img_start = new ImageList(this.components);
			this.pc_load = new PictureBox();
			this.timer1 = new Timer(this.components);
			this.pn_account = new PictureBox();
			this.pic_close = new PictureBox();
			((ISupportInitialize)this.pic_start).BeginInit();
			((ISupportInitialize)this.pic_donation).BeginInit();
			((ISupportInitialize)this.pic_scan).BeginInit();
			((ISupportInitialize)this.pic_opc).BeginInit();
			((ISupportInitialize)this.pictureBox5).BeginInit();
			((ISupportInitialize)this.pic_register).BeginInit();
			((ISupportInitialize)this.pc_load).BeginInit();
			((ISupportInitialize)this.pn_account).BeginInit();
			((ISupportInitialize)this.pic_close).BeginInit();
			base.SuspendLayout();
			this.pic_start.BackColor = Color.Transparent;
			this.pic_start.Image = (Image)componentResourceManager.GetObject("pic_start.Image");
			this.pic_start.Location = new Point(615, 530);
			this.pic_start.Name = "pic_start";
			this.pic_start.Size = new Size(160, 88);
			this.pic_start.TabIndex = 1;
			this.pic_start.TabStop = false;
			this.pic_start.Click += new EventHandler(this.pic_start_Click);
			this.pic_start.MouseLeave += new EventHandler(this.pic_start_MouseLeave);
			this.pic_start.MouseHover += new EventHandler(this.pic_start_MouseHover);
			this.pic_donation.BackColor = Color.Transparent;
			this.pic_donation.Image = (Image)componentResourceManager.GetObject("pic_donation.Image");
			this.pic_donation.Location = new Point(12, 530);
			this.pic_donation.Name = "pic_donation";
			this.pic_donation.Size = new Size(154, 38);
			this.pic_donation.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pic_donation.TabIndex = 2;
			this.pic_donation.TabStop = false;
			this.pic_donation.Click += new EventHandler(this.pic_donation_Click);
			this.pic_donation.MouseLeave += new EventHandler(this.pic_donation_MouseLeave);
			this.pic_donation.MouseHover += new EventHandler(this.pic_donation_MouseHover);
			this.pic_scan.BackColor = Color.Transparent;
			this.pic_scan.Image = (Image)componentResourceManager.GetObject("pic_scan.Image");
			this.pic_scan.Location = new Point(458, 530);
			this.pic_scan.Name = "pic_scan";
			this.pic_scan.Size = new Size(154, 38);
			this.pic_scan.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pic_scan.TabIndex = 3;
			this.pic_scan.TabStop = false;
			this.pic_scan.Click += new EventHandler(this.pic_scan_Click);
			this.pic_scan.MouseLeave += new EventHandler(this.pic_scan_MouseLeave);
			this.pic_scan.MouseHover += new EventHandler(this.pic_scan_MouseHover);
			this.pic_opc.BackColor = Color.Transparent;
			this.pic_opc.Image = (Image)componentResourceManager.GetObject("pic_opc.Image");
			this.pic_opc.Location = new Point(12, 574);
			this.pic_opc.Name = "pic_opc";
			this.pic_opc.Size = new Size(154, 38);
			this.pic_opc.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pic_opc.TabIndex = 4;
			this.pic_opc.TabStop = false;
			this.pic_opc.Click += new EventHandler(this.pic_opc_Click);
			this.pic_opc.MouseLeave += new EventHandler(this.pic_opc_MouseLeave);
			this.pic_opc.MouseHover += new EventHandler(this.pic_opc_MouseHover);
			this.pictureBox5.BackColor = Color.Transparent;
			this.pictureBox5.Image = (Image)componentResourceManager.GetObject("pictureBox5.Image");
			this.pictureBox5.Location = new Point(166, 559);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(284, 18);
			this.pictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox5.TabIndex = 5;
			this.pictureBox5.TabStop = false;
			this.img_donation.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("img_donation.ImageStream");
			this.img_donation.TransparentColor = Color.Transparent;
			this.img_donation.Images.SetKeyName(0, "donateOn.png");
			this.img_donation.Images.SetKeyName(1, "donate.png");
			this.img_option.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("img_option.ImageStream");
			this.img_option.TransparentColor = Color.Transparent;
			this.img_option.Images.SetKeyName(0, "optionsOn.png");
			this.img_option.Images.SetKeyName(1, "options.png");
			this.img_scan.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("img_scan.ImageStream");
			this.img_scan.TransparentColor = Color.Transparent;
			this.img_scan.Images.SetKeyName(0, "scanOn.png");
			this.img_scan.Images.SetKeyName(1, "scan.png");
			this.img_register.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("img_register.ImageStream");
			this.img_register.TransparentColor = Color.Transparent;
			this.img_register.Images.SetKeyName(0, "registerOn.png");
			this.img_register.Images.SetKeyName(1, "register.png");
			this.pic_register.BackColor = Color.Transparent;
			this.pic_register.Image = (Image)componentResourceManager.GetObject("pic_register.Image");
			this.pic_register.Location = new Point(458, 574);
			this.pic_register.Name = "pic_register";
			this.pic_register.Size = new Size(154, 38);
			this.pic_register.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pic_register.TabIndex = 6;
			this.pic_register.TabStop = false;
			this.pic_register.Click += new EventHandler(this.pic_register_Click);
			this.pic_register.MouseLeave += new EventHandler(this.pic_register_MouseLeave);
			this.pic_register.MouseHover += new EventHandler(this.pic_register_MouseHover);
			this.img_start.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("img_start.ImageStream");
			this.img_start.TransparentColor = Color.Transparent;
			this.img_start.Images.SetKeyName(0, "startOn.png");
			this.img_start.Images.SetKeyName(1, "startBatt.png");
			this.pc_load.BackColor = Color.Transparent;
			this.pc_load.Image = (Image)componentResourceManager.GetObject("pc_load.Image");
			this.pc_load.Location = new Point(166, 559);
			this.pc_load.Name = "pc_load";
			this.pc_load.Size = new Size(10, 18);
			this.pc_load.TabIndex = 7;
			this.pc_load.TabStop = false;
			this.timer1.Enabled = true;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.pn_account.BackColor = Color.Transparent;
			this.pn_account.Image = (Image)componentResourceManager.GetObject("pn_account.Image");
			this.pn_account.Location = new Point(229, 578);
			this.pn_account.Name = "pn_account";
			this.pn_account.Size = new Size(158, 39);
			this.pn_account.TabIndex = 8;
			this.pn_account.TabStop = false;
			this.pn_account.Click += new EventHandler(this.pn_account_Click);
			this.pic_close.BackColor = Color.Transparent;
			this.pic_close.Image = (Image)componentResourceManager.GetObject("pic_close.Image");
			this.pic_close.Location = new Point(665, 99);
			this.pic_close.Name = "pic_close";
			this.pic_close.Size = new Size(23, 23);
			this.pic_close.TabIndex = 9;
			this.pic_close.TabStop = false;
			this.pic_close.Click += new EventHandler(this.pic_close_Click);
			base.BackColor = Color.FromArgb(1, 4, 141);
			this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = ImageLayout.Center;
			base.ClientSize = new Size(778, 624);
			base.Controls.Add(this.pic_close);
			base.Controls.Add(this.pn_account);
			base.Controls.Add(this.pc_load);
			base.Controls.Add(this.pic_register);
			base.Controls.Add(this.pictureBox5);
			base.Controls.Add(this.pic_opc);
			base.Controls.Add(this.pic_scan);
			base.Controls.Add(this.pic_donation);
			base.Controls.Add(this.pic_start);
			base.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "MyForm";
			base.Opacity = 0.98;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.Text = "Infinity";
			base.TransparencyKey = Color.FromArgb(1, 4, 141);
			base.Shown += new EventHandler(this.MyForm_Shown);
			base.MouseDown += new MouseEventHandler(this.MyForm_MouseDown);
			base.MouseMove += new MouseEventHandler(this.MyForm_MouseMove);
			((ISupportInitialize)this.pic_start).EndInit();
			((ISupportInitialize)this.pic_donation).EndInit();
			((ISupportInitialize)this.pic_scan).EndInit();
			((ISupportInitialize)this.pic_opc).EndInit();
			((ISupportInitialize)this.pictureBox5).EndInit();
			((ISupportInitialize)this.pic_register).EndInit();
			((ISupportInitialize)this.pc_load).EndInit();
			((ISupportInitialize)this.pn_account).EndInit();
			((ISupportInitialize)this.pic_close).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		
		private void MyForm_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.MouseOffset = new Point(e.X, e.Y);
			}
		}

		private void MyForm_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Example: pressed at (100,50), move reported at (110,45) moves the form 10 right
				// and 5 up.
				base.Left += e.X - this.MouseOffset.X;
				base.Top += e.Y - this.MouseOffset.Y;
			}
		}
		
		/// <summary>
		/// In each ImageList, index 0 is the "On" picture shown while hovered and index 1 the
		/// normal one.
		/// </summary>
		private void pic_donation_MouseHover(object sender, EventArgs e)
		{
			this.pic_donation.Image = this.img_donation.Images[0];
		}

		private void pic_donation_MouseLeave(object sender, EventArgs e)
		{
			this.pic_donation.Image = this.img_donation.Images[1];
		}

		private void pic_opc_MouseHover(object sender, EventArgs e)
		{
			this.pic_opc.Image = this.img_option.Images[0];
		}

		private void pic_opc_MouseLeave(object sender, EventArgs e)
		{
			this.pic_opc.Image = this.img_option.Images[1];
		}

		private void pic_scan_MouseHover(object sender, EventArgs e)
		{
			this.pic_scan.Image = this.img_scan.Images[0];
		}

		private void pic_scan_MouseLeave(object sender, EventArgs e)
		{
			this.pic_scan.Image = this.img_scan.Images[1];
		}

		private void pic_start_MouseHover(object sender, EventArgs e)
		{
			this.pic_start.Image = this.img_start.Images[0];
		}

		private void pic_start_MouseLeave(object sender, EventArgs e)
		{
			this.pic_start.Image = this.img_start.Images[1];
		}

		private void pic_register_MouseHover(object sender, EventArgs e)
		{
			this.pic_register.Image = this.img_register.Images[0];
		}

		private void pic_register_MouseLeave(object sender, EventArgs e)
		{
			this.pic_register.Image = this.img_register.Images[1];
		}
		
		private unsafe void timer1_Tick(object sender, EventArgs e)
		{
			if (this.data_thread != null)
			{
				// A width above the 284-pixel bar that pictureBox5 draws resets it to 0.
				if (this.pc_load.Size.Width <= 284)
				{
					// Example: percent 50 gives 50*284/100 = 142 pixels.
					this.pc_load.Size = new Size(this.data_thread->percent * 284 / 100, 18);
				}
				else
				{
					this.pc_load.Size = new Size(0, 18);
				}
				// Once shown, start and scan stay visible; the timer keeps polling.
				if (this.data_thread->finished != 0)
				{
					this.pic_start.Visible = true;
					this.pic_scan.Visible = true;
				}
			}
		}
		
		private void MyForm_Shown(object sender, EventArgs e)
		{
			this.startThread();
		}
		
		// Starts the game from the game folder with the saved account, if any, as its two arguments.
		private void pic_start_Click(object sender, EventArgs e)
		{
			Dictionary<string, string> config = ConfigIni.Read();
			string login;
			string password;
			string arguments = "";
			if (config.TryGetValue("Login", out login) && config.TryGetValue("Password", out password))
			{
				arguments = "\"" + login + "\" \"" + password + "\"";
			}
			try
			{
				Process.Start(new ProcessStartInfo(ConfigurationManager.AppSettings["Game"], arguments));
			}
			catch (Win32Exception ex)
			{
				MessageBox.Show("The game could not be started: " + ConfigurationManager.AppSettings["Game"] + "\n" + ex.Message, "Infinity");
			}
		}
		
		private void pic_scan_Click(object sender, EventArgs e)
		{
			this.startThread();
		}
		
		private void pic_opc_Click(object sender, EventArgs e)
		{
			OptionsForm optionsForm = new OptionsForm();
			if (optionsForm.ShowDialog() == DialogResult.OK)
			{
				List<string> list = new List<string>();
				// Each ticked option adds its server list; with none ticked no download starts.
				if (optionsForm.GetAMD)
				{
					list.Add("amd.txt");
				}
				if (optionsForm.GetVoodoo)
				{
					list.Add("dgvoodoo.txt");
				}
				if (optionsForm.UIBlack)
				{
					list.Add("uiblack.txt");
				}
				if (list.Count > 0)
				{
					this.startThread(list.ToArray());
				}
			}
		}
		
		private void pic_donation_Click(object sender, EventArgs e)
		{
			this.openPage(ConfigurationManager.AppSettings["DonationUrl"]);
		}
		
		private void pic_register_Click(object sender, EventArgs e)
		{
			this.openPage(ConfigurationManager.AppSettings["RegisterUrl"]);
		}
		
		// Opens the page in the default browser; where the system can't (Mono on Linux), says so.
		private void openPage(string url)
		{
			try
			{
				Process.Start(url);
			}
			catch (Win32Exception ex)
			{
				MessageBox.Show("The page could not be opened: " + url + "\n" + ex.Message, "Infinity");
			}
		}
		
		private void startThread()
		{
			this.startThread(new string[] { "patch.txt" });
		}
		
		private unsafe void startThread(string[] patchLists)
		{
			if (this.data_thread == null)
			{
				this.data_thread = (data_thread_download*)Marshal.AllocHGlobal(sizeof(data_thread_download)).ToPointer();
			}
			this.pic_start.Visible = false;
			this.pic_scan.Visible = false;
			// The new thread joins the previous one, so downloads run one after another in start
			// order.
			System.Threading.Thread previous = this.download;
			System.Threading.Thread thread = new System.Threading.Thread(() =>
			{
				if (previous != null)
				{
					previous.Join();
				}
				this.downloadThread(patchLists);
			});
			// A background thread does not keep the process alive after the form closes.
			thread.IsBackground = true;
			lock (this.downloadLock)
			{
				this.download = thread;
				this.data_thread->percent = 0;
				this.data_thread->finished = 0;
			}
			thread.Start();
		}
		
		// Works through the patch lists on the update server, "<md5>  <path>" a line as md5sum writes them:
		// a listed file that the game folder lacks, or whose MD5 differs, is downloaded again.
		private unsafe void downloadThread(string[] patchLists)
		{
			string patchUrl = ConfigurationManager.AppSettings["PatchUrl"];
			string url = null;
			try
			{
				using (WebClient webClient = new WebClient())
				{
					List<string> lines = new List<string>();
					foreach (string patchList in patchLists)
					{
						url = patchUrl + patchList;
						lines.AddRange(webClient.DownloadString(url).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
					}
					for (int i = 0; i < lines.Count; i++)
					{
						// Skips 32 hex digits and the two separator characters; a line shorter
						// than 34 throws, which ends the whole update in the catch. Paths are
						// relative to the working directory.
						string path = lines[i].Substring(34);
						// md5 returns uppercase hex, so the comparison ignores case.
						if (!File.Exists(path) || !string.Equals(MyForm.md5(path), lines[i].Substring(0, 32), StringComparison.OrdinalIgnoreCase))
						{
							url = patchUrl + path;
							byte[] data = webClient.DownloadData(url);
							string directory = Path.GetDirectoryName(path);
							// A bare file name gives an empty directory, which CreateDirectory
							// would reject.
							if (directory.Length > 0)
							{
								Directory.CreateDirectory(directory);
							}
							File.WriteAllBytes(path, data);
						}
						// Example: after the third of four lines, percent is 4*... rather
						// (2+1)*100/4 = 75; with no lines it stays at 0.
						this.data_thread->percent = (i + 1) * 100 / lines.Count;
					}
				}
			}
			catch (Exception ex)
			{
				// The message box is shown on the UI thread; url is the last address tried, or
				// null if none was reached.
				base.BeginInvoke(new Func<string, string, DialogResult>(MessageBox.Show), "The update failed: " + url + "\n" + ex.Message, "Infinity");
			}
			// Runs after success or failure; an older thread that ends after a newer one has
			// started leaves finished alone, so the buttons don't reappear early.
			lock (this.downloadLock)
			{
				if (this.download == System.Threading.Thread.CurrentThread)
				{
					this.data_thread->finished = 1;
				}
			}
		}
		
		/// <summary>
		/// Returns the file's MD5 as 32 uppercase hex characters without dashes.
		/// </summary>
		private static string md5(string path)
		{
			using (MD5 hash = MD5.Create())
			{
				using (FileStream fileStream = File.OpenRead(path))
				{
					return BitConverter.ToString(hash.ComputeHash(fileStream)).Replace("-", "");
				}
			}
		}
		
		private void pn_account_Click(object sender, EventArgs e)
		{
			new Accounts().ShowDialog();
		}
		
		private void pic_close_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
