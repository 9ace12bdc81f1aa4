/*
 * Fills the two boxes from the Login and Password keys of ConfigIni.Read on load, a missing key
 * leaving its box empty, and on Save writes both back through ConfigIni.Write and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENVALIX
{
	// The game account that the launcher keeps in config.ini and hands to the game on Start.
	public partial class Accounts : Form
	{
		private Label lbl_login;
		private TextBox txt_login;
		private Label lbl_password;
		private TextBox txt_password;
		private Button btn_save;

		public Accounts()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lbl_login = new System.Windows.Forms.Label();
			this.txt_login = new System.Windows.Forms.TextBox();
			this.lbl_password = new System.Windows.Forms.Label();
			this.txt_password = new System.Windows.Forms.TextBox();
			this.btn_save = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_login
			// 
			this.lbl_login.AutoSize = true;
			this.lbl_login.Location = new System.Drawing.Point(12, 15);
			this.lbl_login.Name = "lbl_login";
			this.lbl_login.Text = "Login:";
			// 
			// txt_login
			// 
			this.txt_login.Location = new System.Drawing.Point(80, 12);
			this.txt_login.Name = "txt_login";
			this.txt_login.Size = new System.Drawing.Size(180, 20);
			this.txt_login.TabIndex = 0;
			// 
			// lbl_password
			// 
			this.lbl_password.AutoSize = true;
			this.lbl_password.Location = new System.Drawing.Point(12, 41);
			this.lbl_password.Name = "lbl_password";
			this.lbl_password.Text = "Password:";
			// 
			// txt_password
			// 
			this.txt_password.Location = new System.Drawing.Point(80, 38);
			this.txt_password.Name = "txt_password";
			this.txt_password.PasswordChar = '*';
			this.txt_password.Size = new System.Drawing.Size(180, 20);
			this.txt_password.TabIndex = 1;
			// 
			// btn_save
			// 
			this.btn_save.Location = new System.Drawing.Point(185, 64);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(75, 23);
			this.btn_save.TabIndex = 2;
			this.btn_save.Text = "Save";
			this.btn_save.UseVisualStyleBackColor = true;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// Accounts
			// 
			this.AcceptButton = this.btn_save;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(272, 99);
			this.Controls.Add(this.lbl_login);
			this.Controls.Add(this.txt_login);
			this.Controls.Add(this.lbl_password);
			this.Controls.Add(this.txt_password);
			this.Controls.Add(this.btn_save);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Accounts";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Account";
			this.Load += new System.EventHandler(this.Accounts_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Accounts_Load(object sender, EventArgs e)
		{
			Dictionary<string, string> saved = ConfigIni.Read();
			string value;
			if (saved.TryGetValue("Login", out value))
				txt_login.Text = value;
			if (saved.TryGetValue("Password", out value))
				txt_password.Text = value;
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			// If either box is empty, a message is shown and the dialog stays open, so nothing is
			// written.
			if (txt_login.Text.Length == 0 || txt_password.Text.Length == 0)
			{
				MessageBox.Show("Both the login and the password are needed.", "Account");
				return;
			}
			// Only these two keys go to Write, which keeps every other line of the file.
			Dictionary<string, string> account = new Dictionary<string, string>();
			account["Login"] = txt_login.Text;
			account["Password"] = txt_password.Text;
			ConfigIni.Write(account);
			this.Close();
		}
	}
}
