/*
 * Shows a borderless, draggable options dialog for video, audio and graphics-tool choices, fills
 * its controls from ConfigIni.Read when shown, and hands the collected values to ConfigIni.Write
 * when the OK picture is clicked. Every setting control has a change handler that stores its
 * current value as text under a fixed key in settings. Loading, the Low/Normal/High/Default
 * presets and user edits all reach settings through those same handlers. Three picture tabs switch
 * between three stacked panels, and hover handlers swap frames from two-image lists. Three public
 * flags are set by the graphics-tool pictures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ZENVALIX
{
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// Set by pb_dgvoodoo_Click and never cleared in this form, so once raised it stays true
        /// whether the dialog then closes through OK or Cancel. Nothing in the form reads it; it is
        /// public for the code that holds the form.
        /// </summary>
        public bool GetVoodoo = false;
        /// <summary>
        /// Same pattern as GetVoodoo, raised only by pic_ui_black_Click and left true after Cancel
        /// as well.
        /// </summary>
        public bool UIBlack = false;
        // The values changed in this dialog, by config.ini key, written on OK.
        private Dictionary<string, string> settings = new Dictionary<string, string>();
        /// <summary>
        /// Each button image list holds two frames. Index 0 is assigned when the pointer leaves the
        /// picture and index 1 when it enters, as the MouseEnter and MouseLeave handlers further
        /// down do.
        /// </summary>
        private ImageList btn_cancel_il;
        private ImageList btn_ok_il;
        private ImageList btn_default_il;
        /// <summary>
        /// Frames for the Normal preset picture, swapped by pb_normal_MouseEnter and
        /// pb_normal_MouseLeave.
        /// </summary>
        private ImageList btn_normal_il;
        /// <summary>
        /// OK, Cancel and Default are PictureBoxes rather than Buttons, so their Click and hover
        /// handlers are wired by hand in InitializeComponent. With TabStop false they take no
        /// keyboard focus.
        /// </summary>
        private PictureBox pb_cancel_btn;
        private PictureBox pb_btn_ok;
        private PictureBox pb_btn_default;
        Image thumb;
        private CheckBox cb_bordeless;
        /// <summary>
        /// Hosts the three tab pictures and the three setting panels, which lie over one another.
        /// Only the Visible flags set by the tab handlers decide which panel is seen.
        /// </summary>
        private Panel pn_all;
        private PictureBox pb_audio;
        private PictureBox pb_video;
        private PictureBox pb_graphicstools;
        private ImageList btn_low_il;
        private ImageList btn_high_il;
        /// <summary>
        /// The panel on screen when the form opens, since InitializeComponent gives it no Visible
        /// assignment while the other two panels start hidden.
        /// </summary>
        private Panel pn_video;
        private PictureBox pb_high;
        private PictureBox pb_normal;
        private PictureBox pb_low;
        private CheckBox cbox_event;
        private CheckBox cb_death;
        private CheckBox cbox_window;
        private Label lbl_texture;
        private Label lbl_shadow;
        private Label lbl_models;
        private Label lbl_flush;
        private Label lbl_fps;
        private Label lbl_particulas;
        private Label lbl_viewRange;
        private Label lbl_shadowtype;
        private Label lbl_character;
        private Label lbl_resolution;
        private ComboBox combo_texture;
        private ComboBox combo_fps;
        private ComboBox combo_shadow;
        private ComboBox combo_models;
        private ComboBox combo_flush;
        private ComboBox combo_resolution;
        /// <summary>
        /// Range 1 to 5. Its value is stored under the ShadowType key, so that key, not the control
        /// name, is what links it to config.ini.
        /// </summary>
        private TrackBar track_quality;
        /// <summary>
        /// Range 1 to 25, stored under CharacterEffect.
        /// </summary>
        private TrackBar track_particulas;
        /// <summary>
        /// Range 1 to 5, stored under ViewRange.
        /// </summary>
        private TrackBar track_vision;
        /// <summary>
        /// Range 1 to 40, stored under Character. With this range the Normal preset's Maximum / 2
        /// lands on 20.
        /// </summary>
        private TrackBar track_character;
        /// <summary>
        /// Shown only after pb_audio_Click. It holds the music, audio, silent and language
        /// controls.
        /// </summary>
        private Panel pn_audio;
        private RadioButton rb_frances;
        private Label lbl_silent;
        private Label lbl_audio;
        private Label lbl_music;
        private Label lbl_playback;
        /// <summary>
        /// The four language radio buttons share pn_audio, so checking one clears the others. The
        /// Language key takes the Text of the checked one, so changing a button's Text changes both
        /// what is saved and what opc_Shown can match.
        /// </summary>
        private RadioButton rb_ptbr;
        private RadioButton rb_eng;
        private RadioButton rb_esp;
        private ComboBox cb_silent;
        private ComboBox cb_playback;
        /// <summary>
        /// No Minimum or Maximum is set, so this bar keeps the TrackBar default range of 0 to 10.
        /// Its value is stored under Audio.
        /// </summary>
        private TrackBar track_audio;
        private TrackBar track_background;
        /// <summary>
        /// Shown only after pb_graphicstools_Click. It holds the AMD, dgVoodoo and UI pictures and
        /// the warning label.
        /// </summary>
        private Panel pn_graphic_tools;
        /// <summary>
        /// Hidden at start and made visible by any of the three graphics-tool picture clicks.
        /// Nothing in this form hides it again.
        /// </summary>
        private Label lbl_warning;
        private PictureBox pb_dgvoodoo;
        private PictureBox pb_AMD;
        /// <summary>
        /// Set by pb_AMD_Click and, like the other two flags, never reset here.
        /// </summary>
        public bool GetAMD = false;
        private Button btn_remove;
        private Button btn_dx_voodoo;
        private Button btn_dx_AMD;
        /// <summary>
        /// Tab image lists: index 0 marks the selected tab and index 1 an unselected one, as the
        /// three tab click handlers assign them.
        /// </summary>
        private ImageList btn_video_il;
        private ImageList btn_audio_il;
        private ImageList btn_graphic;
        private PictureBox pic_ui_black;

        /// <summary>
        /// Owns the image lists, which are constructed with it as their container, so disposing it
        /// releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label2;
        private ComboBox combo_frameRate;
        private Button btn_high;
        private Button btn_normal;
        private Button btn_qt_low;
        private TabPage tabPage2;
        private TabPage tabPage3;
        

        /// <summary>
        /// After construction settings is still empty. Entries appear only when a change handler
        /// runs, the first time being when opc_Shown fills the controls or the user edits one.
        /// </summary>
        public OptionsForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The container, and with it the image lists, is disposed only when disposing is true. The
        /// finally block makes base.Dispose run even if that call throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose(); 
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
         /// <summary>
         /// Creates every control, sets its layout and initial state, loads images from the
         /// resources embedded for this form, and wires each event handler. For each control the
         /// initial Text, Value or Checked is assigned before its change handler is attached, so
         /// these design defaults never enter settings; only later changes do.
         /// </summary>
         private void InitializeComponent ()
	{
			// Must exist before the ImageLists below, which are constructed with it as their
			// container.
			components = new System.ComponentModel.Container();
			// Every image and image stream below is fetched by a string key such as
			// "pb_video.Image". A key that does not match an embedded resource makes GetObject
			// return null instead of an image.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENVALIX.OptionsForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.cb_bordeless = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.combo_frameRate = new System.Windows.Forms.ComboBox();
			this.btn_high = new System.Windows.Forms.Button();
			this.btn_normal = new System.Windows.Forms.Button();
			this.btn_qt_low = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.btn_remove = new System.Windows.Forms.Button();
			this.btn_dx_voodoo = new System.Windows.Forms.Button();
			this.btn_dx_AMD = new System.Windows.Forms.Button();
			// Created with components so they are disposed together. Each list's ImageStream and
			// key names are filled in further down this method.
			this.btn_cancel_il = new System.Windows.Forms.ImageList(this.components);
			this.btn_ok_il = new System.Windows.Forms.ImageList(this.components);
			this.btn_default_il = new System.Windows.Forms.ImageList(this.components);
			this.btn_normal_il = new System.Windows.Forms.ImageList(this.components);
			this.pb_cancel_btn = new System.Windows.Forms.PictureBox();
			this.pb_btn_ok = new System.Windows.Forms.PictureBox();
			this.pb_btn_default = new System.Windows.Forms.PictureBox();
			this.pn_all = new System.Windows.Forms.Panel();
			this.pb_video = new System.Windows.Forms.PictureBox();
			this.pb_graphicstools = new System.Windows.Forms.PictureBox();
			this.pb_audio = new System.Windows.Forms.PictureBox();
			this.pn_graphic_tools = new System.Windows.Forms.Panel();
			this.pic_ui_black = new System.Windows.Forms.PictureBox();
			this.pb_dgvoodoo = new System.Windows.Forms.PictureBox();
			this.pb_AMD = new System.Windows.Forms.PictureBox();
			this.lbl_warning = new System.Windows.Forms.Label();
			this.pn_audio = new System.Windows.Forms.Panel();
			this.rb_frances = new System.Windows.Forms.RadioButton();
			this.lbl_silent = new System.Windows.Forms.Label();
			this.lbl_audio = new System.Windows.Forms.Label();
			this.lbl_music = new System.Windows.Forms.Label();
			this.lbl_playback = new System.Windows.Forms.Label();
			this.rb_ptbr = new System.Windows.Forms.RadioButton();
			this.rb_eng = new System.Windows.Forms.RadioButton();
			this.rb_esp = new System.Windows.Forms.RadioButton();
			this.cb_silent = new System.Windows.Forms.ComboBox();
			this.cb_playback = new System.Windows.Forms.ComboBox();
			this.track_audio = new System.Windows.Forms.TrackBar();
			this.track_background = new System.Windows.Forms.TrackBar();
			this.pn_video = new System.Windows.Forms.Panel();
			this.lbl_texture = new System.Windows.Forms.Label();
			this.lbl_shadow = new System.Windows.Forms.Label();
			this.lbl_models = new System.Windows.Forms.Label();
			this.lbl_flush = new System.Windows.Forms.Label();
			this.lbl_fps = new System.Windows.Forms.Label();
			this.lbl_particulas = new System.Windows.Forms.Label();
			this.lbl_viewRange = new System.Windows.Forms.Label();
			this.lbl_shadowtype = new System.Windows.Forms.Label();
			this.lbl_character = new System.Windows.Forms.Label();
			this.lbl_resolution = new System.Windows.Forms.Label();
			this.combo_texture = new System.Windows.Forms.ComboBox();
			this.combo_fps = new System.Windows.Forms.ComboBox();
			this.combo_shadow = new System.Windows.Forms.ComboBox();
			this.combo_models = new System.Windows.Forms.ComboBox();
			this.combo_flush = new System.Windows.Forms.ComboBox();
			this.combo_resolution = new System.Windows.Forms.ComboBox();
			this.track_quality = new System.Windows.Forms.TrackBar();
			this.track_particulas = new System.Windows.Forms.TrackBar();
			this.track_vision = new System.Windows.Forms.TrackBar();
			this.track_character = new System.Windows.Forms.TrackBar();
			this.cbox_event = new System.Windows.Forms.CheckBox();
			this.cb_death = new System.Windows.Forms.CheckBox();
			this.cbox_window = new System.Windows.Forms.CheckBox();
			this.pb_high = new System.Windows.Forms.PictureBox();
			this.pb_normal = new System.Windows.Forms.PictureBox();
			this.pb_low = new System.Windows.Forms.PictureBox();
			this.btn_low_il = new System.Windows.Forms.ImageList(this.components);
			this.btn_high_il = new System.Windows.Forms.ImageList(this.components);
			this.btn_video_il = new System.Windows.Forms.ImageList(this.components);
			this.btn_audio_il = new System.Windows.Forms.ImageList(this.components);
			this.btn_graphic = new System.Windows.Forms.ImageList(this.components);
			// Each container's layout is suspended while its children are added and resumed in the
			// same nesting at the end, so positions are worked out once. The BeginInit calls
			// likewise defer TrackBar and PictureBox setup until the matching EndInit.
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_cancel_btn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_btn_ok)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_btn_default)).BeginInit();
			this.pn_all.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_video)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_graphicstools)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_audio)).BeginInit();
			this.pn_graphic_tools.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_ui_black)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_dgvoodoo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_AMD)).BeginInit();
			this.pn_audio.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.track_audio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.track_background)).BeginInit();
			this.pn_video.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.track_quality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.track_particulas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.track_vision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.track_character)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_high)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_normal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_low)).BeginInit();
			// The form is suspended last here and resumed last at the very end of this method.
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(760, 38);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(367, 484);
			this.tabControl1.TabIndex = 22;
			this.tabControl1.Visible = false;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.cb_bordeless);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.combo_frameRate);
			this.tabPage1.Controls.Add(this.btn_high);
			this.tabPage1.Controls.Add(this.btn_normal);
			this.tabPage1.Controls.Add(this.btn_qt_low);
			this.tabPage1.ForeColor = System.Drawing.Color.Chocolate;
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(359, 458);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Video";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// cb_bordeless
			// 
			this.cb_bordeless.AutoSize = true;
			this.cb_bordeless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.cb_bordeless.Location = new System.Drawing.Point(230, 59);
			this.cb_bordeless.Name = "cb_bordeless";
			this.cb_bordeless.Size = new System.Drawing.Size(114, 17);
			this.cb_bordeless.TabIndex = 35;
			this.cb_bordeless.Text = "Window Bordeless";
			this.cb_bordeless.UseVisualStyleBackColor = true;
			this.cb_bordeless.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 462);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(25, 13);
			this.label2.TabIndex = 30;
			this.label2.Text = "HZ:";
			// 
			// combo_frameRate
			// 
			this.combo_frameRate.FormattingEnabled = true;
			this.combo_frameRate.Items.AddRange(new object[] {
            "50",
            "59",
            "60",
            "75",
            "90",
            "120",
            "144",
            "165",
            "200",
            "240",
            "360"});
			this.combo_frameRate.Location = new System.Drawing.Point(130, 459);
			this.combo_frameRate.Name = "combo_frameRate";
			this.combo_frameRate.Size = new System.Drawing.Size(159, 21);
			this.combo_frameRate.TabIndex = 29;
			this.combo_frameRate.Text = "60";
			this.combo_frameRate.SelectedIndexChanged += new System.EventHandler(this.combo_frameRate_SelectedIndexChanged);
			// 
			// btn_high
			// 
			this.btn_high.Location = new System.Drawing.Point(227, 6);
			this.btn_high.Name = "btn_high";
			this.btn_high.Size = new System.Drawing.Size(75, 23);
			this.btn_high.TabIndex = 15;
			this.btn_high.Text = "High";
			this.btn_high.UseVisualStyleBackColor = true;
			this.btn_high.Click += new System.EventHandler(this.btn_high_Click);
			// 
			// btn_normal
			// 
			this.btn_normal.Location = new System.Drawing.Point(146, 6);
			this.btn_normal.Name = "btn_normal";
			this.btn_normal.Size = new System.Drawing.Size(75, 23);
			this.btn_normal.TabIndex = 14;
			this.btn_normal.Text = "Normal";
			this.btn_normal.UseVisualStyleBackColor = true;
			this.btn_normal.Click += new System.EventHandler(this.btn_normal_Click);
			// 
			// btn_qt_low
			// 
			this.btn_qt_low.Location = new System.Drawing.Point(65, 6);
			this.btn_qt_low.Name = "btn_qt_low";
			this.btn_qt_low.Size = new System.Drawing.Size(75, 23);
			this.btn_qt_low.TabIndex = 13;
			this.btn_qt_low.Text = "Low";
			this.btn_qt_low.UseVisualStyleBackColor = true;
			this.btn_qt_low.Click += new System.EventHandler(this.btn_qt_low_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(359, 458);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Audio";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.btn_remove);
			this.tabPage3.Controls.Add(this.btn_dx_voodoo);
			this.tabPage3.Controls.Add(this.btn_dx_AMD);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(359, 458);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Graphic Tools";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// btn_remove
			// 
			this.btn_remove.Location = new System.Drawing.Point(6, 247);
			this.btn_remove.Name = "btn_remove";
			this.btn_remove.Size = new System.Drawing.Size(347, 23);
			this.btn_remove.TabIndex = 10;
			this.btn_remove.Text = "Remove Add-ons";
			this.btn_remove.UseVisualStyleBackColor = true;
			this.btn_remove.Visible = false;
			this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
			// 
			// btn_dx_voodoo
			// 
			this.btn_dx_voodoo.Location = new System.Drawing.Point(6, 218);
			this.btn_dx_voodoo.Name = "btn_dx_voodoo";
			this.btn_dx_voodoo.Size = new System.Drawing.Size(347, 23);
			this.btn_dx_voodoo.TabIndex = 9;
			this.btn_dx_voodoo.Text = "Better Performaces *dgVoodoo*";
			this.btn_dx_voodoo.UseVisualStyleBackColor = true;
			this.btn_dx_voodoo.Click += new System.EventHandler(this.btn_dx_voodoo_Click_1);
			// 
			// btn_dx_AMD
			// 
			this.btn_dx_AMD.Location = new System.Drawing.Point(6, 189);
			this.btn_dx_AMD.Name = "btn_dx_AMD";
			this.btn_dx_AMD.Size = new System.Drawing.Size(347, 23);
			this.btn_dx_AMD.TabIndex = 8;
			this.btn_dx_AMD.Text = "Better Perfomace for AMD drivers";
			this.btn_dx_AMD.UseVisualStyleBackColor = true;
			this.btn_dx_AMD.Click += new System.EventHandler(this.btn_dx_AMD_Click);
			// 
			// btn_cancel_il
			// 
			this.btn_cancel_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_cancel_il.ImageStream")));
			this.btn_cancel_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_cancel_il.Images.SetKeyName(0, "cancel.png");
			this.btn_cancel_il.Images.SetKeyName(1, "cancelClick.png");
			// 
			// btn_ok_il
			// 
			this.btn_ok_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_ok_il.ImageStream")));
			this.btn_ok_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_ok_il.Images.SetKeyName(0, "ok.png");
			this.btn_ok_il.Images.SetKeyName(1, "okClick.png");
			// 
			// btn_default_il
			// 
			this.btn_default_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_default_il.ImageStream")));
			this.btn_default_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_default_il.Images.SetKeyName(0, "default.png");
			this.btn_default_il.Images.SetKeyName(1, "defaultClick.png");
			// 
			// btn_normal_il
			// 
			this.btn_normal_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_normal_il.ImageStream")));
			this.btn_normal_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_normal_il.Images.SetKeyName(0, "videoNormalBtt.png");
			this.btn_normal_il.Images.SetKeyName(1, "videoNormalBrrOff.png");
			// 
			// pb_cancel_btn
			// 
			this.pb_cancel_btn.BackColor = System.Drawing.Color.Transparent;
			this.pb_cancel_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_cancel_btn.BackgroundImage")));
			// The three bottom pictures line up along y 555: Cancel at x 29, OK at 206 and Default
			// at 287, each 75 by 25.
			this.pb_cancel_btn.Location = new System.Drawing.Point(29, 555);
			this.pb_cancel_btn.Name = "pb_cancel_btn";
			this.pb_cancel_btn.Size = new System.Drawing.Size(75, 25);
			this.pb_cancel_btn.TabIndex = 26;
			this.pb_cancel_btn.TabStop = false;
			// Goes to btn_cancel_Click, which closes the form without writing settings.
			this.pb_cancel_btn.Click += new System.EventHandler(this.btn_cancel_Click);
			this.pb_cancel_btn.MouseEnter += new System.EventHandler(this.pb_cancel_btn_MouseEnter);
			this.pb_cancel_btn.MouseLeave += new System.EventHandler(this.pb_cancel_btn_MouseLeave);
			// 
			// pb_btn_ok
			// 
			this.pb_btn_ok.BackColor = System.Drawing.Color.Transparent;
			this.pb_btn_ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_btn_ok.BackgroundImage")));
			this.pb_btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("pb_btn_ok.Image")));
			this.pb_btn_ok.Location = new System.Drawing.Point(206, 555);
			this.pb_btn_ok.Name = "pb_btn_ok";
			this.pb_btn_ok.Size = new System.Drawing.Size(75, 25);
			this.pb_btn_ok.TabIndex = 27;
			this.pb_btn_ok.TabStop = false;
			// The only path in this form that calls ConfigIni.Write.
			this.pb_btn_ok.Click += new System.EventHandler(this.pb_btn_ok_Click);
			this.pb_btn_ok.MouseEnter += new System.EventHandler(this.pb_btn_ok_MouseEnter);
			this.pb_btn_ok.MouseLeave += new System.EventHandler(this.pb_btn_ok_MouseLeave);
			// 
			// pb_btn_default
			// 
			this.pb_btn_default.BackColor = System.Drawing.Color.Transparent;
			this.pb_btn_default.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_btn_default.BackgroundImage")));
			this.pb_btn_default.Location = new System.Drawing.Point(287, 555);
			this.pb_btn_default.Name = "pb_btn_default";
			this.pb_btn_default.Size = new System.Drawing.Size(75, 25);
			this.pb_btn_default.TabIndex = 28;
			this.pb_btn_default.TabStop = false;
			// Default applies the same values as the Low preset, resolution included.
			this.pb_btn_default.Click += new System.EventHandler(this.pb_btn_default_Click);
			this.pb_btn_default.MouseEnter += new System.EventHandler(this.pb_btn_default_MouseEnter);
			this.pb_btn_default.MouseLeave += new System.EventHandler(this.pb_btn_default_MouseLeave);
			// 
			// pn_all
			// 
			this.pn_all.BackColor = System.Drawing.Color.Transparent;
			this.pn_all.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pn_all.BackgroundImage")));
			this.pn_all.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			// Controls added first are drawn in front. The three tab pictures are added before the
			// panels, so they stay on top where pn_graphic_tools (from y 19) overlaps their strip
			// (y 4 to 24).
			this.pn_all.Controls.Add(this.pb_video);
			this.pn_all.Controls.Add(this.pb_graphicstools);
			this.pn_all.Controls.Add(this.pb_audio);
			this.pn_all.Controls.Add(this.pn_graphic_tools);
			this.pn_all.Controls.Add(this.pn_audio);
			this.pn_all.Controls.Add(this.pn_video);
			this.pn_all.Location = new System.Drawing.Point(12, 33);
			this.pn_all.Name = "pn_all";
			this.pn_all.Size = new System.Drawing.Size(368, 516);
			this.pn_all.TabIndex = 29;
			// 
			// pb_video
			// 
			this.pb_video.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pb_video.Image = ((System.Drawing.Image)(resources.GetObject("pb_video.Image")));
			this.pb_video.Location = new System.Drawing.Point(17, 4);
			this.pb_video.Name = "pb_video";
			this.pb_video.Size = new System.Drawing.Size(64, 19);
			this.pb_video.TabIndex = 2;
			this.pb_video.TabStop = false;
			// Each tab picture's Click shows its own panel, hides the other two and swaps all
			// three tab images.
			this.pb_video.Click += new System.EventHandler(this.pb_video_Click);
			// 
			// pb_graphicstools
			// 
			this.pb_graphicstools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pb_graphicstools.Image = ((System.Drawing.Image)(resources.GetObject("pb_graphicstools.Image")));
			this.pb_graphicstools.Location = new System.Drawing.Point(154, 5);
			this.pb_graphicstools.Name = "pb_graphicstools";
			this.pb_graphicstools.Size = new System.Drawing.Size(77, 19);
			this.pb_graphicstools.TabIndex = 1;
			this.pb_graphicstools.TabStop = false;
			this.pb_graphicstools.Click += new System.EventHandler(this.pb_graphicstools_Click);
			// 
			// pb_audio
			// 
			this.pb_audio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pb_audio.Image = ((System.Drawing.Image)(resources.GetObject("pb_audio.Image")));
			this.pb_audio.Location = new System.Drawing.Point(86, 5);
			this.pb_audio.Name = "pb_audio";
			this.pb_audio.Size = new System.Drawing.Size(64, 19);
			this.pb_audio.TabIndex = 0;
			this.pb_audio.TabStop = false;
			this.pb_audio.Click += new System.EventHandler(this.pb_audio_Click);
			// 
			// pn_graphic_tools
			// 
			this.pn_graphic_tools.BackColor = System.Drawing.Color.Transparent;
			this.pn_graphic_tools.Controls.Add(this.pic_ui_black);
			this.pn_graphic_tools.Controls.Add(this.pb_dgvoodoo);
			this.pn_graphic_tools.Controls.Add(this.pb_AMD);
			this.pn_graphic_tools.Controls.Add(this.lbl_warning);
			this.pn_graphic_tools.Location = new System.Drawing.Point(3, 19);
			this.pn_graphic_tools.Name = "pn_graphic_tools";
			this.pn_graphic_tools.Size = new System.Drawing.Size(356, 422);
			this.pn_graphic_tools.TabIndex = 30;
			// Starts hidden, like pn_audio, leaving pn_video as the first panel seen.
			this.pn_graphic_tools.Visible = false;
			// 
			// pic_ui_black
			// 
			this.pic_ui_black.Image = ((System.Drawing.Image)(resources.GetObject("pic_ui_black.Image")));
			this.pic_ui_black.Location = new System.Drawing.Point(2, 146);
			this.pic_ui_black.Name = "pic_ui_black";
			this.pic_ui_black.Size = new System.Drawing.Size(352, 28);
			this.pic_ui_black.TabIndex = 10;
			this.pic_ui_black.TabStop = false;
			// Clicking raises UIBlack and reveals lbl_warning.
			this.pic_ui_black.Click += new System.EventHandler(this.pic_ui_black_Click);
			this.pic_ui_black.MouseEnter += new System.EventHandler(this.pic_ui_black_MouseEnter);
			this.pic_ui_black.MouseLeave += new System.EventHandler(this.pic_ui_black_MouseLeave);
			// 
			// pb_dgvoodoo
			// 
			this.pb_dgvoodoo.Image = ((System.Drawing.Image)(resources.GetObject("pb_dgvoodoo.Image")));
			this.pb_dgvoodoo.Location = new System.Drawing.Point(2, 105);
			this.pb_dgvoodoo.Name = "pb_dgvoodoo";
			this.pb_dgvoodoo.Size = new System.Drawing.Size(352, 28);
			this.pb_dgvoodoo.TabIndex = 9;
			this.pb_dgvoodoo.TabStop = false;
			this.pb_dgvoodoo.Click += new System.EventHandler(this.pb_dgvoodoo_Click);
			// 
			// pb_AMD
			// 
			this.pb_AMD.Image = ((System.Drawing.Image)(resources.GetObject("pb_AMD.Image")));
			this.pb_AMD.Location = new System.Drawing.Point(2, 59);
			this.pb_AMD.Name = "pb_AMD";
			this.pb_AMD.Size = new System.Drawing.Size(352, 28);
			this.pb_AMD.TabIndex = 8;
			this.pb_AMD.TabStop = false;
			this.pb_AMD.Click += new System.EventHandler(this.pb_AMD_Click);
			// 
			// lbl_warning
			// 
			this.lbl_warning.AutoSize = true;
			this.lbl_warning.Location = new System.Drawing.Point(27, 242);
			this.lbl_warning.Name = "lbl_warning";
			this.lbl_warning.Size = new System.Drawing.Size(273, 26);
			this.lbl_warning.TabIndex = 6;
			// The two lines are split by \r\n. The label stays hidden until one of the
			// graphics-tool pictures is clicked.
			this.lbl_warning.Text = "Press Ok button to start download and install\r\nMAKE SURE WITH THE GAME IS ALREAD" +
				"Y CLOSED\r\n";
			this.lbl_warning.Visible = false;
			// 
			// pn_audio
			// 
			this.pn_audio.BackColor = System.Drawing.Color.Transparent;
			this.pn_audio.Controls.Add(this.rb_frances);
			this.pn_audio.Controls.Add(this.lbl_silent);
			this.pn_audio.Controls.Add(this.lbl_audio);
			this.pn_audio.Controls.Add(this.lbl_music);
			this.pn_audio.Controls.Add(this.lbl_playback);
			this.pn_audio.Controls.Add(this.rb_ptbr);
			this.pn_audio.Controls.Add(this.rb_eng);
			this.pn_audio.Controls.Add(this.rb_esp);
			this.pn_audio.Controls.Add(this.cb_silent);
			this.pn_audio.Controls.Add(this.cb_playback);
			this.pn_audio.Controls.Add(this.track_audio);
			this.pn_audio.Controls.Add(this.track_background);
			this.pn_audio.Location = new System.Drawing.Point(5, 23);
			this.pn_audio.Name = "pn_audio";
			this.pn_audio.Size = new System.Drawing.Size(357, 484);
			this.pn_audio.TabIndex = 30;
			// Starts hidden and is shown only by pb_audio_Click.
			this.pn_audio.Visible = false;
			// 
			// rb_frances
			// 
			this.rb_frances.AutoSize = true;
			this.rb_frances.Location = new System.Drawing.Point(277, 384);
			this.rb_frances.Name = "rb_frances";
			this.rb_frances.Size = new System.Drawing.Size(63, 17);
			this.rb_frances.TabIndex = 23;
			this.rb_frances.Text = "Frances";
			this.rb_frances.UseVisualStyleBackColor = true;
			// All four radio buttons have CheckedChanged handlers. Each fires on unchecking as
			// well as checking, and only the checked state writes Language.
			this.rb_frances.CheckedChanged += new System.EventHandler(this.rb_frances_CheckedChanged_1);
			// 
			// lbl_silent
			// 
			this.lbl_silent.AutoSize = true;
			this.lbl_silent.Location = new System.Drawing.Point(16, 315);
			this.lbl_silent.Name = "lbl_silent";
			this.lbl_silent.Size = new System.Drawing.Size(33, 13);
			this.lbl_silent.TabIndex = 22;
			this.lbl_silent.Text = "Silent";
			// 
			// lbl_audio
			// 
			this.lbl_audio.AutoSize = true;
			this.lbl_audio.Location = new System.Drawing.Point(15, 243);
			this.lbl_audio.Name = "lbl_audio";
			this.lbl_audio.Size = new System.Drawing.Size(34, 13);
			this.lbl_audio.TabIndex = 21;
			this.lbl_audio.Text = "Audio";
			// 
			// lbl_music
			// 
			this.lbl_music.AutoSize = true;
			this.lbl_music.Location = new System.Drawing.Point(15, 162);
			this.lbl_music.Name = "lbl_music";
			this.lbl_music.Size = new System.Drawing.Size(99, 13);
			this.lbl_music.TabIndex = 20;
			this.lbl_music.Text = "Music Background:";
			// 
			// lbl_playback
			// 
			this.lbl_playback.AutoSize = true;
			this.lbl_playback.Location = new System.Drawing.Point(15, 84);
			this.lbl_playback.Name = "lbl_playback";
			this.lbl_playback.Size = new System.Drawing.Size(85, 13);
			this.lbl_playback.TabIndex = 19;
			this.lbl_playback.Text = "Music Playback:";
			this.lbl_playback.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// rb_ptbr
			// 
			this.rb_ptbr.AutoSize = true;
			// Checked is set before CheckedChanged is attached, so Português starts selected
			// without a Language entry. If config.ini already holds Português, opc_Shown changes
			// no radio state and Language stays out of settings until a button changes.
			this.rb_ptbr.Checked = true;
			this.rb_ptbr.Location = new System.Drawing.Point(18, 384);
			this.rb_ptbr.Name = "rb_ptbr";
			this.rb_ptbr.Size = new System.Drawing.Size(73, 17);
			this.rb_ptbr.TabIndex = 18;
			this.rb_ptbr.TabStop = true;
			this.rb_ptbr.Text = "Português";
			this.rb_ptbr.UseVisualStyleBackColor = true;
			this.rb_ptbr.CheckedChanged += new System.EventHandler(this.rb_ptbr_CheckedChanged_1);
			// 
			// rb_eng
			// 
			this.rb_eng.AutoSize = true;
			this.rb_eng.Location = new System.Drawing.Point(199, 384);
			this.rb_eng.Name = "rb_eng";
			this.rb_eng.Size = new System.Drawing.Size(59, 17);
			this.rb_eng.TabIndex = 17;
			this.rb_eng.Text = "English";
			this.rb_eng.UseVisualStyleBackColor = true;
			this.rb_eng.CheckedChanged += new System.EventHandler(this.rb_eng_CheckedChanged_1);
			// 
			// rb_esp
			// 
			this.rb_esp.AutoSize = true;
			this.rb_esp.Location = new System.Drawing.Point(105, 384);
			this.rb_esp.Name = "rb_esp";
			this.rb_esp.Size = new System.Drawing.Size(63, 17);
			this.rb_esp.TabIndex = 16;
			this.rb_esp.Text = "Espoñol";
			this.rb_esp.UseVisualStyleBackColor = true;
			this.rb_esp.CheckedChanged += new System.EventHandler(this.rb_esp_CheckedChanged_1);
			// 
			// cb_silent
			// 
			this.cb_silent.FormattingEnabled = true;
			// Only On and Off are listed, and the selected Text is saved under Silent.
			this.cb_silent.Items.AddRange(new object[] {
            "On",
            "Off"});
			this.cb_silent.Location = new System.Drawing.Point(117, 312);
			this.cb_silent.Name = "cb_silent";
			this.cb_silent.Size = new System.Drawing.Size(226, 21);
			this.cb_silent.TabIndex = 15;
			this.cb_silent.Text = "On";
			this.cb_silent.SelectedIndexChanged += new System.EventHandler(this.cb_silent_SelectedIndexChanged);
			// 
			// cb_playback
			// 
			this.cb_playback.FormattingEnabled = true;
			// The item's display text, not its index, is saved under MusicPlayback, so editing
			// these strings changes the values written.
			this.cb_playback.Items.AddRange(new object[] {
            "Default",
            "Background Music Circuit",
            "Audio Range"});
			this.cb_playback.Location = new System.Drawing.Point(120, 84);
			this.cb_playback.Name = "cb_playback";
			this.cb_playback.Size = new System.Drawing.Size(223, 21);
			this.cb_playback.TabIndex = 14;
			this.cb_playback.Text = "Default";
			this.cb_playback.SelectedIndexChanged += new System.EventHandler(this.cb_playback_SelectedIndexChanged);
			// 
			// track_audio
			// 
			this.track_audio.Location = new System.Drawing.Point(117, 226);
			this.track_audio.Name = "track_audio";
			this.track_audio.Size = new System.Drawing.Size(226, 45);
			this.track_audio.TabIndex = 13;
			this.track_audio.TickStyle = System.Windows.Forms.TickStyle.Both;
			// Starts at 1 within the default range of 0 to 10.
			this.track_audio.Value = 1;
			this.track_audio.Scroll += new System.EventHandler(this.track_audio_Scroll);
			// 
			// track_background
			// 
			this.track_background.Location = new System.Drawing.Point(117, 148);
			this.track_background.Name = "track_background";
			this.track_background.Size = new System.Drawing.Size(223, 45);
			this.track_background.TabIndex = 12;
			this.track_background.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.track_background.Value = 1;
			this.track_background.Scroll += new System.EventHandler(this.track_background_Scroll);
			// 
			// pn_video
			// 
			this.pn_video.Controls.Add(this.lbl_texture);
			this.pn_video.Controls.Add(this.lbl_shadow);
			this.pn_video.Controls.Add(this.lbl_models);
			this.pn_video.Controls.Add(this.lbl_flush);
			this.pn_video.Controls.Add(this.lbl_fps);
			this.pn_video.Controls.Add(this.lbl_particulas);
			this.pn_video.Controls.Add(this.lbl_viewRange);
			this.pn_video.Controls.Add(this.lbl_shadowtype);
			this.pn_video.Controls.Add(this.lbl_character);
			this.pn_video.Controls.Add(this.lbl_resolution);
			this.pn_video.Controls.Add(this.combo_texture);
			this.pn_video.Controls.Add(this.combo_fps);
			this.pn_video.Controls.Add(this.combo_shadow);
			this.pn_video.Controls.Add(this.combo_models);
			this.pn_video.Controls.Add(this.combo_flush);
			this.pn_video.Controls.Add(this.combo_resolution);
			this.pn_video.Controls.Add(this.track_quality);
			this.pn_video.Controls.Add(this.track_particulas);
			this.pn_video.Controls.Add(this.track_vision);
			this.pn_video.Controls.Add(this.track_character);
			this.pn_video.Controls.Add(this.cbox_event);
			this.pn_video.Controls.Add(this.cb_death);
			this.pn_video.Controls.Add(this.cbox_window);
			this.pn_video.Controls.Add(this.pb_high);
			this.pn_video.Controls.Add(this.pb_normal);
			this.pn_video.Controls.Add(this.pb_low);
			this.pn_video.Location = new System.Drawing.Point(3, 29);
			this.pn_video.Name = "pn_video";
			this.pn_video.Size = new System.Drawing.Size(362, 484);
			// Has no Visible assignment, so this panel is showing when the form opens.
			this.pn_video.TabIndex = 3;
			// 
			// lbl_texture
			// 
			this.lbl_texture.AutoSize = true;
			this.lbl_texture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_texture.Location = new System.Drawing.Point(12, 415);
			this.lbl_texture.Name = "lbl_texture";
			this.lbl_texture.Size = new System.Drawing.Size(46, 13);
			this.lbl_texture.TabIndex = 57;
			this.lbl_texture.Text = "Texture:";
			// 
			// lbl_shadow
			// 
			this.lbl_shadow.AutoSize = true;
			this.lbl_shadow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_shadow.Location = new System.Drawing.Point(12, 388);
			this.lbl_shadow.Name = "lbl_shadow";
			this.lbl_shadow.Size = new System.Drawing.Size(49, 13);
			this.lbl_shadow.TabIndex = 56;
			this.lbl_shadow.Text = "Shadow:";
			// 
			// lbl_models
			// 
			this.lbl_models.AutoSize = true;
			this.lbl_models.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_models.Location = new System.Drawing.Point(12, 334);
			this.lbl_models.Name = "lbl_models";
			this.lbl_models.Size = new System.Drawing.Size(44, 13);
			this.lbl_models.TabIndex = 55;
			this.lbl_models.Text = "Models:";
			// 
			// lbl_flush
			// 
			this.lbl_flush.AutoSize = true;
			this.lbl_flush.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_flush.Location = new System.Drawing.Point(12, 361);
			this.lbl_flush.Name = "lbl_flush";
			this.lbl_flush.Size = new System.Drawing.Size(35, 13);
			this.lbl_flush.TabIndex = 54;
			this.lbl_flush.Text = "Flush:";
			// 
			// lbl_fps
			// 
			this.lbl_fps.AutoSize = true;
			this.lbl_fps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_fps.Location = new System.Drawing.Point(12, 442);
			this.lbl_fps.Name = "lbl_fps";
			this.lbl_fps.Size = new System.Drawing.Size(30, 13);
			this.lbl_fps.TabIndex = 53;
			this.lbl_fps.Text = "FPS:";
			// 
			// lbl_particulas
			// 
			this.lbl_particulas.AutoSize = true;
			this.lbl_particulas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_particulas.Location = new System.Drawing.Point(12, 113);
			this.lbl_particulas.Name = "lbl_particulas";
			this.lbl_particulas.Size = new System.Drawing.Size(87, 13);
			this.lbl_particulas.TabIndex = 52;
			this.lbl_particulas.Text = "Character Effect:";
			// 
			// lbl_viewRange
			// 
			this.lbl_viewRange.AutoSize = true;
			this.lbl_viewRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_viewRange.Location = new System.Drawing.Point(12, 167);
			this.lbl_viewRange.Name = "lbl_viewRange";
			this.lbl_viewRange.Size = new System.Drawing.Size(65, 13);
			this.lbl_viewRange.TabIndex = 51;
			this.lbl_viewRange.Text = "ViewRange:";
			// 
			// lbl_shadowtype
			// 
			this.lbl_shadowtype.AutoSize = true;
			this.lbl_shadowtype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_shadowtype.Location = new System.Drawing.Point(12, 268);
			this.lbl_shadowtype.Name = "lbl_shadowtype";
			this.lbl_shadowtype.Size = new System.Drawing.Size(73, 13);
			this.lbl_shadowtype.TabIndex = 50;
			this.lbl_shadowtype.Text = "ShadowType:";
			// 
			// lbl_character
			// 
			this.lbl_character.AutoSize = true;
			this.lbl_character.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_character.Location = new System.Drawing.Point(12, 219);
			this.lbl_character.Name = "lbl_character";
			this.lbl_character.Size = new System.Drawing.Size(56, 13);
			this.lbl_character.TabIndex = 49;
			this.lbl_character.Text = "Character:";
			// 
			// lbl_resolution
			// 
			this.lbl_resolution.AutoSize = true;
			this.lbl_resolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.lbl_resolution.Location = new System.Drawing.Point(12, 307);
			this.lbl_resolution.Name = "lbl_resolution";
			this.lbl_resolution.Size = new System.Drawing.Size(60, 13);
			this.lbl_resolution.TabIndex = 48;
			this.lbl_resolution.Text = "Resolution:";
			// 
			// combo_texture
			// 
			this.combo_texture.FormattingEnabled = true;
			// Normal also picks index 0 here, so only High selects Good.
			this.combo_texture.Items.AddRange(new object[] {
            "Normal",
            "Good"});
			this.combo_texture.Location = new System.Drawing.Point(130, 412);
			this.combo_texture.Name = "combo_texture";
			this.combo_texture.Size = new System.Drawing.Size(159, 21);
			this.combo_texture.TabIndex = 47;
			this.combo_texture.Text = "Normal";
			this.combo_texture.SelectedIndexChanged += new System.EventHandler(this.combo_texture_SelectedIndexChanged);
			// 
			// combo_fps
			// 
			this.combo_fps.FormattingEnabled = true;
			// Low picks 30 (index 0), Normal picks 60 (index 2) and High picks 999 (the last
			// item). Reordering or extending this list changes what each preset selects.
			this.combo_fps.Items.AddRange(new object[] {
            "30",
            "45",
            "60",
            "75",
            "144",
            "999"});
			this.combo_fps.Location = new System.Drawing.Point(130, 439);
			this.combo_fps.Name = "combo_fps";
			this.combo_fps.Size = new System.Drawing.Size(159, 21);
			this.combo_fps.TabIndex = 46;
			this.combo_fps.Text = "60";
			this.combo_fps.SelectedIndexChanged += new System.EventHandler(this.combo_fps_SelectedIndexChanged);
			// 
			// combo_shadow
			// 
			this.combo_shadow.FormattingEnabled = true;
			// Low takes None, Normal takes Character at index 1, and High takes All as the last
			// item.
			this.combo_shadow.Items.AddRange(new object[] {
            "None",
            "Character",
            "All"});
			this.combo_shadow.Location = new System.Drawing.Point(130, 385);
			this.combo_shadow.Name = "combo_shadow";
			this.combo_shadow.Size = new System.Drawing.Size(159, 21);
			this.combo_shadow.TabIndex = 45;
			this.combo_shadow.Text = "None";
			this.combo_shadow.SelectedIndexChanged += new System.EventHandler(this.combo_shadow_SelectedIndexChanged);
			// 
			// combo_models
			// 
			this.combo_models.FormattingEnabled = true;
			// With two items, index 1 is also the last, so Normal and High both end on Good.
			this.combo_models.Items.AddRange(new object[] {
            "Normal",
            "Good"});
			this.combo_models.Location = new System.Drawing.Point(130, 331);
			this.combo_models.Name = "combo_models";
			this.combo_models.Size = new System.Drawing.Size(159, 21);
			this.combo_models.TabIndex = 44;
			this.combo_models.Text = "Normal";
			this.combo_models.SelectedIndexChanged += new System.EventHandler(this.combo_models_SelectedIndexChanged);
			// 
			// combo_flush
			// 
			this.combo_flush.FormattingEnabled = true;
			// Low takes None, Normal takes Normal at index 1, and High takes High as the last
			// item.
			this.combo_flush.Items.AddRange(new object[] {
            "None",
            "Normal",
            "High"});
			this.combo_flush.Location = new System.Drawing.Point(130, 358);
			this.combo_flush.Name = "combo_flush";
			this.combo_flush.Size = new System.Drawing.Size(159, 21);
			this.combo_flush.TabIndex = 43;
			this.combo_flush.Text = "None";
			this.combo_flush.SelectedIndexChanged += new System.EventHandler(this.combo_flush_SelectedIndexChanged);
			// 
			// combo_resolution
			// 
			this.combo_resolution.BackColor = System.Drawing.Color.White;
			this.combo_resolution.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.combo_resolution.ForeColor = System.Drawing.SystemColors.InfoText;
			this.combo_resolution.FormattingEnabled = true;
			// Only the Low and Default presets touch resolution, resetting it to 800x600 at index
			// 0. Normal and High leave it unchanged.
			this.combo_resolution.Items.AddRange(new object[] {
            "800x600",
            "1024x768",
            "1280x720",
            "1280x800",
            "1280x960",
            "1366x768",
            "1440x900",
            "1600x900",
            "1680x1050",
            "1920x1080",
            "1920x1200",
            "2560x1440"});
			this.combo_resolution.Location = new System.Drawing.Point(130, 304);
			this.combo_resolution.Name = "combo_resolution";
			this.combo_resolution.Size = new System.Drawing.Size(159, 21);
			this.combo_resolution.TabIndex = 42;
			this.combo_resolution.Text = "800x600";
			this.combo_resolution.SelectedIndexChanged += new System.EventHandler(this.combo_resolution_SelectedIndexChanged);
			// 
			// track_quality
			// 
			this.track_quality.Location = new System.Drawing.Point(130, 253);
			this.track_quality.Maximum = 5;
			this.track_quality.Minimum = 1;
			this.track_quality.Name = "track_quality";
			this.track_quality.Size = new System.Drawing.Size(223, 45);
			this.track_quality.TabIndex = 41;
			this.track_quality.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.track_quality.Value = 1;
			// Both Scroll and ValueChanged are wired. Scroll covers user drags, while ValueChanged
			// also covers values set in code by the presets and by opc_Shown. A drag raises both,
			// so the same value is written twice and the dictionary indexer simply overwrites it.
			this.track_quality.Scroll += new System.EventHandler(this.track_quality_Scroll);
			this.track_quality.ValueChanged += new System.EventHandler(this.track_quality_ValueChanged);
			// 
			// track_particulas
			// 
			this.track_particulas.Location = new System.Drawing.Point(130, 100);
			this.track_particulas.Maximum = 25;
			this.track_particulas.Minimum = 1;
			this.track_particulas.Name = "track_particulas";
			this.track_particulas.Size = new System.Drawing.Size(223, 45);
			this.track_particulas.TabIndex = 40;
			this.track_particulas.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.track_particulas.Value = 1;
			this.track_particulas.Scroll += new System.EventHandler(this.track_particulas_Scroll);
			this.track_particulas.ValueChanged += new System.EventHandler(this.track_particulas_ValueChanged);
			// 
			// track_vision
			// 
			this.track_vision.Location = new System.Drawing.Point(130, 151);
			this.track_vision.Maximum = 5;
			this.track_vision.Minimum = 1;
			this.track_vision.Name = "track_vision";
			this.track_vision.Size = new System.Drawing.Size(223, 45);
			this.track_vision.TabIndex = 39;
			this.track_vision.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.track_vision.Value = 1;
			this.track_vision.Scroll += new System.EventHandler(this.track_vision_Scroll);
			this.track_vision.ValueChanged += new System.EventHandler(this.track_vision_ValueChanged);
			// 
			// track_character
			// 
			this.track_character.Location = new System.Drawing.Point(130, 202);
			this.track_character.Maximum = 40;
			this.track_character.Minimum = 1;
			this.track_character.Name = "track_character";
			this.track_character.Size = new System.Drawing.Size(223, 45);
			this.track_character.TabIndex = 38;
			this.track_character.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.track_character.Value = 1;
			this.track_character.Scroll += new System.EventHandler(this.track_character_Scroll);
			this.track_character.ValueChanged += new System.EventHandler(this.track_character_ValueChanged);
			// 
			// cbox_event
			// 
			this.cbox_event.AutoSize = true;
			this.cbox_event.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.cbox_event.Location = new System.Drawing.Point(30, 42);
			this.cbox_event.Name = "cbox_event";
			this.cbox_event.Size = new System.Drawing.Size(59, 17);
			this.cbox_event.TabIndex = 37;
			this.cbox_event.Text = "Events";
			this.cbox_event.UseVisualStyleBackColor = true;
			this.cbox_event.CheckedChanged += new System.EventHandler(this.cbox_event_CheckedChanged);
			// 
			// cb_death
			// 
			this.cb_death.AutoSize = true;
			this.cb_death.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.cb_death.Location = new System.Drawing.Point(251, 42);
			this.cb_death.Name = "cb_death";
			this.cb_death.Size = new System.Drawing.Size(55, 17);
			this.cb_death.TabIndex = 36;
			this.cb_death.Text = "Death";
			this.cb_death.UseVisualStyleBackColor = true;
			this.cb_death.CheckedChanged += new System.EventHandler(this.cb_death_CheckedChanged);
			// 
			// cbox_window
			// 
			this.cbox_window.AutoSize = true;
			this.cbox_window.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(117)))), ((int)(((byte)(90)))));
			this.cbox_window.Location = new System.Drawing.Point(30, 65);
			this.cbox_window.Name = "cbox_window";
			this.cbox_window.Size = new System.Drawing.Size(94, 17);
			this.cbox_window.TabIndex = 35;
			this.cbox_window.Text = "Window mode";
			this.cbox_window.UseVisualStyleBackColor = true;
			this.cbox_window.CheckedChanged += new System.EventHandler(this.cbox_window_CheckedChanged);
			// 
			// pb_high
			// 
			this.pb_high.Image = ((System.Drawing.Image)(resources.GetObject("pb_high.Image")));
			this.pb_high.Location = new System.Drawing.Point(251, 7);
			this.pb_high.Name = "pb_high";
			this.pb_high.Size = new System.Drawing.Size(75, 26);
			this.pb_high.TabIndex = 2;
			this.pb_high.TabStop = false;
			this.pb_high.Click += new System.EventHandler(this.pb_high_Click);
			this.pb_high.MouseEnter += new System.EventHandler(this.pb_high_MouseEnter);
			this.pb_high.MouseLeave += new System.EventHandler(this.pb_high_MouseLeave);
			// 
			// pb_normal
			// 
			this.pb_normal.Image = ((System.Drawing.Image)(resources.GetObject("pb_normal.Image")));
			this.pb_normal.Location = new System.Drawing.Point(141, 7);
			this.pb_normal.Name = "pb_normal";
			this.pb_normal.Size = new System.Drawing.Size(75, 26);
			this.pb_normal.TabIndex = 1;
			this.pb_normal.TabStop = false;
			this.pb_normal.Click += new System.EventHandler(this.pb_normal_Click);
			this.pb_normal.MouseEnter += new System.EventHandler(this.pb_normal_MouseEnter);
			this.pb_normal.MouseLeave += new System.EventHandler(this.pb_normal_MouseLeave);
			this.pb_normal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_normal_MouseUp);
			// 
			// pb_low
			// 
			this.pb_low.Image = ((System.Drawing.Image)(resources.GetObject("pb_low.Image")));
			this.pb_low.Location = new System.Drawing.Point(28, 7);
			this.pb_low.Name = "pb_low";
			this.pb_low.Size = new System.Drawing.Size(75, 26);
			this.pb_low.TabIndex = 0;
			this.pb_low.TabStop = false;
			this.pb_low.Click += new System.EventHandler(this.pb_low_Click);
			this.pb_low.MouseEnter += new System.EventHandler(this.pb_low_MouseEnter);
			this.pb_low.MouseLeave += new System.EventHandler(this.pb_low_MouseLeave);
			// 
			// btn_low_il
			// 
			this.btn_low_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_low_il.ImageStream")));
			this.btn_low_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_low_il.Images.SetKeyName(0, "videoLowBtt.png");
			this.btn_low_il.Images.SetKeyName(1, "videoLowBttOff.png");
			// 
			// btn_high_il
			// 
			this.btn_high_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_high_il.ImageStream")));
			this.btn_high_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_high_il.Images.SetKeyName(0, "videoHighBtt.png");
			this.btn_high_il.Images.SetKeyName(1, "videoHighBttOff.png");
			// 
			// btn_video_il
			// 
			this.btn_video_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_video_il.ImageStream")));
			this.btn_video_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_video_il.Images.SetKeyName(0, "videoOn.png");
			this.btn_video_il.Images.SetKeyName(1, "videoOff.png");
			// 
			// btn_audio_il
			// 
			this.btn_audio_il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_audio_il.ImageStream")));
			this.btn_audio_il.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_audio_il.Images.SetKeyName(0, "audioOn.png");
			this.btn_audio_il.Images.SetKeyName(1, "audioOff.png");
			// 
			// btn_graphic
			// 
			this.btn_graphic.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btn_graphic.ImageStream")));
			this.btn_graphic.TransparentColor = System.Drawing.Color.Transparent;
			this.btn_graphic.Images.SetKeyName(0, "graphicToolsOn.png");
			this.btn_graphic.Images.SetKeyName(1, "graphicTollsOff.png");
			// 
			// OptionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// This colour equals the TransparencyKey set below. Areas of the form left in it are
			// not drawn and do not catch clicks.
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			base.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			// 393 by 592. It holds pn_all at (12, 33) sized 368 by 516 and the bottom pictures at
			// y 555.
			this.ClientSize = new System.Drawing.Size(393, 592);
			this.ControlBox = false;
			this.Controls.Add(this.pn_all);
			this.Controls.Add(this.pb_btn_default);
			this.Controls.Add(this.pb_btn_ok);
			this.Controls.Add(this.pb_cancel_btn);
			this.Controls.Add(this.tabControl1);
			this.DoubleBuffered = true;
			// There is no border, title bar or control box, so the window is moved only by the
			// MouseDown and MouseMove handlers wired below.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "opc";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Options";
			this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			// Saved values are applied in Shown, after the form and all its controls exist.
			this.Load += new System.EventHandler(this.opc_Load);
			this.Shown += new System.EventHandler(this.opc_Shown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opc_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.opc_MouseMove);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pb_cancel_btn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_btn_ok)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_btn_default)).EndInit();
			this.pn_all.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pb_video)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_graphicstools)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_audio)).EndInit();
			this.pn_graphic_tools.ResumeLayout(false);
			this.pn_graphic_tools.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_ui_black)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_dgvoodoo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_AMD)).EndInit();
			this.pn_audio.ResumeLayout(false);
			this.pn_audio.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.track_audio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.track_background)).EndInit();
			this.pn_video.ResumeLayout(false);
			this.pn_video.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.track_quality)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.track_particulas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.track_vision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.track_character)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_high)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_normal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_low)).EndInit();
			this.ResumeLayout(false);

	}
        /// <summary>
        /// Like every combo handler here, it runs when the selected item changes and stores the
        /// box's Text under a key. The key must match the one in opc_Shown's map, or the value is
        /// saved but never shown again.
        /// </summary>
        private void combo_resolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["Resolution"] = combo_resolution.Text;
        }

        /// <summary>
        /// Models is Normal or Good.
        /// </summary>
        private void combo_models_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["Models"] = combo_models.Text;
        }

        /// <summary>
        /// Flush is None, Normal or High.
        /// </summary>
        private void combo_flush_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["Flush"] = combo_flush.Text;
        }

        /// <summary>
        /// Shadow is None, Character or All.
        /// </summary>
        private void combo_shadow_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["Shadow"] = combo_shadow.Text;
        }

        /// <summary>
        /// Texture is Normal or Good.
        /// </summary>
        private void combo_texture_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["Texture"] = combo_texture.Text;
        }

        /// <summary>
        /// FPS is saved as the item text, from 30 up to 999.
        /// </summary>
        private void combo_fps_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["FPS"] = combo_fps.Text;
        }

        /// <summary>
        /// HZ is the refresh-rate item text, from 50 to 360.
        /// </summary>
        private void combo_frameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["HZ"] = combo_frameRate.Text;
        }

        /// <summary>
        /// TrackBar handlers store the integer as decimal text, which opc_Shown turns back with
        /// int.Parse. This key is CharacterEffect, range 1 to 25.
        /// </summary>
        private void track_particulas_Scroll(object sender, EventArgs e)
        {
            settings["CharacterEffect"] = track_particulas.Value.ToString();
        }

        /// <summary>
        /// ViewRange, range 1 to 5.
        /// </summary>
        private void track_vision_Scroll(object sender, EventArgs e)
        {
            settings["ViewRange"] = track_vision.Value.ToString();
        }

        /// <summary>
        /// Character, range 1 to 40.
        /// </summary>
        private void track_character_Scroll(object sender, EventArgs e)
        {
            settings["Character"] = track_character.Value.ToString();
        }

        /// <summary>
        /// track_quality is saved as ShadowType, and that key is what opc_Shown looks up to restore
        /// it.
        /// </summary>
        private void track_quality_Scroll(object sender, EventArgs e)
        {
            settings["ShadowType"] = track_quality.Value.ToString();
        }

        /// <summary>
        /// bool.ToString gives True or False, which bool.Parse accepts back in opc_Shown.
        /// </summary>
        private void cbox_event_CheckedChanged(object sender, EventArgs e)
        {
            settings["Events"] = cbox_event.Checked.ToString();
        }

        /// <summary>
        /// Death is saved as True or False.
        /// </summary>
        private void cb_death_CheckedChanged(object sender, EventArgs e)
        {
            settings["Death"] = cb_death.Checked.ToString();
        }

        /// <summary>
        /// WindowMode is saved as True or False. No preset changes this box, so only the user or
        /// opc_Shown sets it.
        /// </summary>
        private void cbox_window_CheckedChanged(object sender, EventArgs e)
        {
            settings["WindowMode"] = cbox_window.Checked.ToString();
        }

        /// <summary>
        /// MusicPlayback gets the full item text, for example Background Music Circuit.
        /// </summary>
        private void cb_playback_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["MusicPlayback"] = cb_playback.Text;
        }

        /// <summary>
        /// Only Scroll is wired for this bar, so the value is recorded when the user moves it. A
        /// value assigned in code, such as the one opc_Shown loads, does not pass through here.
        /// </summary>
        private void track_background_Scroll(object sender, EventArgs e)
        {
            settings["MusicBackground"] = track_background.Value.ToString();
        }

        /// <summary>
        /// Same as MusicBackground: recorded only on a user scroll, under the key Audio, range 0 to
        /// 10.
        /// </summary>
        private void track_audio_Scroll(object sender, EventArgs e)
        {
            settings["Audio"] = track_audio.Value.ToString();
        }

        /// <summary>
        /// Silent is On or Off.
        /// </summary>
        private void cb_silent_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings["Silent"] = cb_silent.Text;
        }

        /// <summary>
        /// The Checked test matters because moving the selection fires this event for both the old
        /// and the new button. Without it, whichever of the two events ran last would decide
        /// Language.
        /// </summary>
        private void rb_ptbr_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rb_ptbr.Checked)
                settings["Language"] = rb_ptbr.Text;
        }

        private void rb_esp_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rb_esp.Checked)
                settings["Language"] = rb_esp.Text;
        }

        private void rb_eng_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rb_eng.Checked)
                settings["Language"] = rb_eng.Text;
        }

        private void rb_frances_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rb_frances.Checked)
                settings["Language"] = rb_frances.Text;
        }

        // Shows what config.ini holds; a missing file or key leaves the control as designed.
        private void opc_Shown(object sender, EventArgs e)
        {
            // Values come back as strings under the same keys settings uses, and each is converted
            // to its control's type below.
            Dictionary<string, string> saved = ConfigIni.Read();
            // Maps each config.ini key to the control that shows it, using exactly the keys the
            // change handlers write. Language is left out because it spans four radio buttons and
            // is handled after the loop.
            Dictionary<string, Control> controls = new Dictionary<string, Control>
            {
                { "Resolution", combo_resolution }, { "Models", combo_models }, { "Flush", combo_flush },
                { "Shadow", combo_shadow }, { "Texture", combo_texture }, { "FPS", combo_fps }, { "HZ", combo_frameRate },
                { "CharacterEffect", track_particulas }, { "ViewRange", track_vision }, { "Character", track_character },
                { "ShadowType", track_quality }, { "Events", cbox_event }, { "Death", cb_death }, { "WindowMode", cbox_window },
                { "MusicPlayback", cb_playback }, { "MusicBackground", track_background }, { "Audio", track_audio },
                { "Silent", cb_silent }
            };
            string value;
            // Each assignment below that changes a control's selection, value or check state
            // raises that control's change handler. Loading therefore also puts saved values into
            // settings, and OK without edits writes them back. The exceptions are the two
            // Scroll-only bars, MusicBackground and Audio.
            foreach (KeyValuePair<string, Control> control in controls)
            {
                if (!saved.TryGetValue(control.Key, out value))
                    continue;
                // TrackBar values go through int.Parse and CheckBox values through bool.Parse.
                // Text that does not parse, or a number outside the bar's Minimum to Maximum,
                // throws here and stops the rest of the loop. ComboBoxes take the saved string as
                // Text, which these editable boxes show even when it is not in their list.
                if (control.Value is TrackBar)
                    ((TrackBar)control.Value).Value = int.Parse(value);
                else if (control.Value is CheckBox)
                    ((CheckBox)control.Value).Checked = bool.Parse(value);
                else
                    control.Value.Text = value;
            }
            // Each language button is checked exactly when its Text equals the saved value,
            // compared with == so case and accents must match. A saved English leaves rb_eng
            // checked and the other three cleared, while an unknown value clears all four.
            if (saved.TryGetValue("Language", out value))
                foreach (RadioButton language in new RadioButton[] { rb_ptbr, rb_esp, rb_eng, rb_frances })
                    language.Checked = language.Text == value;
        }

        /// <summary>
        /// Writes settings, then marks the result OK and closes. settings holds only keys whose
        /// controls raised a change handler, so ConfigIni.Write may receive fewer keys than
        /// config.ini has.
        /// </summary>
        private void pb_btn_ok_Click(object sender, EventArgs e)
        {
            ConfigIni.Write(settings);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Forwarding from ValueChanged lets values set in code reach settings through the same
        /// Scroll handler. The other three video bars use the same pattern below.
        /// </summary>
        private void track_particulas_ValueChanged(object sender, EventArgs e)
        {
            track_particulas_Scroll(sender, e);
        }

        private void track_vision_ValueChanged(object sender, EventArgs e)
        {
            track_vision_Scroll(sender, e);
        }

        private void track_character_ValueChanged(object sender, EventArgs e)
        {
            track_character_Scroll(sender, e);
        }

        private void track_quality_ValueChanged(object sender, EventArgs e)
        {
            track_quality_Scroll(sender, e);
        }

        /// <summary>
        /// Low preset: every bar goes to its Minimum, both checkboxes are cleared, and every combo,
        /// resolution included, takes item 0. So CharacterEffect becomes 1, FPS 30 and Shadow None,
        /// each recorded through the change handlers. Window mode is left alone.
        /// </summary>
        private void btn_qt_low_Click(object sender, EventArgs e)
        {
            combo_resolution.Text = combo_resolution.Items[0].ToString();
            track_particulas.Value = track_particulas.Minimum;
            track_character.Value = track_character.Minimum;
            track_vision.Value = track_vision.Minimum;
            track_quality.Value = track_quality.Minimum;
            cb_death.Checked = false;
            cbox_event.Checked = false;
            combo_flush.Text = combo_flush.Items[0].ToString();
            combo_fps.Text = combo_fps.Items[0].ToString();
            combo_models.Text = combo_models.Items[0].ToString();
            combo_shadow.Text = combo_shadow.Items[0].ToString();
            combo_texture.Text = combo_texture.Items[0].ToString();
        }

        /// <summary>
        /// Normal preset: bars go to Maximum / 2 with integer division, so CharacterEffect is 25/2
        /// = 12, Character 40/2 = 20, and ViewRange and ShadowType 5/2 = 2. All of these stay at or
        /// above Minimum 1. A bar with Maximum 1 would give 0, and the Value setter would throw.
        /// </summary>
        private void btn_normal_Click(object sender, EventArgs e)
        {
            track_particulas.Value = track_particulas.Maximum / 2;
            track_character.Value = track_character.Maximum / 2;
            track_vision.Value = track_vision.Maximum / 2;
            track_quality.Value = track_quality.Maximum / 2;
            cb_death.Checked = true;
            cbox_event.Checked = true;
            combo_flush.Text = combo_flush.Items[1].ToString();
            // Index 2 is 60 in combo_fps. The fixed indexes need at least three fps items and two
            // items in the other lists, or Items[i] throws.
            combo_fps.Text = combo_fps.Items[2].ToString();
            combo_models.Text = combo_models.Items[1].ToString();
            combo_shadow.Text = combo_shadow.Items[1].ToString();
            combo_texture.Text = combo_texture.Items[0].ToString();
        }

        /// <summary>
        /// High preset: each bar goes to its Maximum (25, 40, 5, 5) and each combo to its last
        /// item: Flush High, FPS 999, Models Good, Shadow All, Texture Good. Appending items to a
        /// list therefore changes what High selects. Resolution is kept.
        /// </summary>
        private void btn_high_Click(object sender, EventArgs e)
        {
            track_particulas.Value = track_particulas.Maximum;
            track_character.Value = track_character.Maximum;
            track_vision.Value = track_vision.Maximum;
            track_quality.Value = track_quality.Maximum;
            cb_death.Checked = true;
            cbox_event.Checked = true;
            combo_flush.Text = combo_flush.Items[combo_flush.Items.Count - 1].ToString(); 
            combo_fps.Text = combo_fps.Items[combo_fps.Items.Count - 1].ToString();
            combo_models.Text = combo_models.Items[combo_models.Items.Count - 1].ToString();
            combo_shadow.Text = combo_shadow.Items[combo_shadow.Items.Count - 1].ToString();
            combo_texture.Text = combo_texture.Items[combo_texture.Items.Count - 1].ToString();
        }
        /// <summary>
        /// Closes without calling ConfigIni.Write, so changes held in settings are discarded with
        /// the form. The public flags keep whatever they were set to.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UnCHeckAll()
        {
            rb_esp.Checked = false;
            rb_eng.Checked = false;
            rb_ptbr.Checked = false;
            rb_frances.Checked = false;
        }

        private void configForm_Load(object sender, EventArgs e)
        {
        }

        private void btn_default_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            GetAMD = true;
            this.lbl_warning.Visible = true;
        }

        private void btn_dx_voodoo_Click(object sender, EventArgs e)
        {
            GetVoodoo = true;
            this.lbl_warning.Visible = true;
        }

        private void opc_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The pointer position inside the form at the last left-button press, in client
        /// coordinates. opc_MouseMove keeps that point under the cursor.
        /// </summary>
        private Point MouseOffset = new Point(0, 0);

        /// <summary>
        /// Only the left button starts a drag, and only presses on the form surface itself reach
        /// this handler, not presses on child controls.
        /// </summary>
        private void opc_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseOffset = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Moves the form by how far the cursor has moved from the grab point, so the grabbed point
        /// stays under the cursor.
        /// </summary>
        private void opc_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Left becomes e.X + (Left - MouseOffset.X). For example, grabbed at x 50 with
                // Left 300 and the cursor now at client x 60, this gives 60 + 250 = 310. The form
                // moves 10 right, and the cursor is back at client x 50. Top works the same with
                // Y.
                int deltaX = this.Left - MouseOffset.X;
                this.Left = e.X + deltaX;
                int deltaY = this.Top - MouseOffset.Y;
                this.Top = e.Y + deltaY;
            }
        }
        /// <summary>
        /// Hover images follow one scheme here and in every hover handler below: index 1 on enter,
        /// index 0 on leave.
        /// </summary>
        private void pb_cancel_btn_MouseEnter(object sender, EventArgs e)
        {
            pb_cancel_btn.Image = btn_cancel_il.Images[1];
        }

        private void pb_cancel_btn_MouseLeave(object sender, EventArgs e)
        {
            pb_cancel_btn.Image = btn_cancel_il.Images[0];
        }

        private void pb_btn_ok_MouseEnter(object sender, EventArgs e)
        {
            pb_btn_ok.Image = btn_ok_il.Images[1];
        }

        private void pb_btn_ok_MouseLeave(object sender, EventArgs e)
        {
            pb_btn_ok.Image = btn_ok_il.Images[0];
        }

        private void pb_btn_default_MouseEnter(object sender, EventArgs e)
        {
            pb_btn_default.Image = btn_default_il.Images[1];
        }

        private void pb_btn_default_MouseLeave(object sender, EventArgs e)
        {
            pb_btn_default.Image = btn_default_il.Images[0];
        }

        /// <summary>
        /// Resets to the same values as the Low preset: resolution 800x600, bars at Minimum,
        /// checkboxes cleared and item 0 in every combo.
        /// </summary>
        private void pb_btn_default_Click(object sender, EventArgs e)
        {
            combo_resolution.Text = combo_resolution.Items[0].ToString();
            track_particulas.Value = track_particulas.Minimum;
            track_character.Value = track_character.Minimum;
            track_vision.Value = track_vision.Minimum;
            track_quality.Value = track_quality.Minimum;
            cb_death.Checked = false;
            cbox_event.Checked = false;
            combo_flush.Text = combo_flush.Items[0].ToString();
            combo_fps.Text = combo_fps.Items[0].ToString();
            combo_models.Text = combo_models.Items[0].ToString();
            combo_shadow.Text = combo_shadow.Items[0].ToString();
            combo_texture.Text = combo_texture.Items[0].ToString();

        }

        private void lbl_particulas_Click(object sender, EventArgs e)
        {

        }

        private void lbl_viewRange_Click(object sender, EventArgs e)
        {

        }

        private void lbl_character_Click(object sender, EventArgs e)
        {

        }

        private void lbl_shadowtype_Click(object sender, EventArgs e)
        {

        }

        private void lbl_resolution_Click(object sender, EventArgs e)
        {

        }

        private void lbl_models_Click(object sender, EventArgs e)
        {

        }

        private void lbl_flush_Click(object sender, EventArgs e)
        {

        }

        private void lbl_shadow_Click(object sender, EventArgs e)
        {

        }

        private void lbl_texture_Click(object sender, EventArgs e)
        {

        }

        private void lbl_fps_Click(object sender, EventArgs e)
        {

        }

        private void pb_low_MouseEnter(object sender, EventArgs e)
        {
            pb_low.Image = btn_low_il.Images[1];
        }

        private void pb_low_MouseLeave(object sender, EventArgs e)
        {
            pb_low.Image = btn_low_il.Images[0];
        }

        /// <summary>
        /// Sets exactly the values btn_qt_low_Click and pb_btn_default_Click set. Changing one of
        /// these presets means editing all three to keep them alike.
        /// </summary>
        private void pb_low_Click(object sender, EventArgs e)
        {
            combo_resolution.Text = combo_resolution.Items[0].ToString();
            track_particulas.Value = track_particulas.Minimum;
            track_character.Value = track_character.Minimum;
            track_vision.Value = track_vision.Minimum;
            track_quality.Value = track_quality.Minimum;
            cb_death.Checked = false;
            cbox_event.Checked = false;
            combo_flush.Text = combo_flush.Items[0].ToString();
            combo_fps.Text = combo_fps.Items[0].ToString();
            combo_models.Text = combo_models.Items[0].ToString();
            combo_shadow.Text = combo_shadow.Items[0].ToString();
            combo_texture.Text = combo_texture.Items[0].ToString();
        }

        /// <summary>
        /// Same Normal preset as btn_normal_Click, with the same integer-division bar values and
        /// fixed combo indexes, and resolution untouched.
        /// </summary>
        private void pb_normal_Click(object sender, EventArgs e)
        {
            track_particulas.Value = track_particulas.Maximum / 2;
            track_character.Value = track_character.Maximum / 2;
            track_vision.Value = track_vision.Maximum / 2;
            track_quality.Value = track_quality.Maximum / 2;
            cb_death.Checked = true;
            cbox_event.Checked = true;
            combo_flush.Text = combo_flush.Items[1].ToString();
            combo_fps.Text = combo_fps.Items[2].ToString();
            combo_models.Text = combo_models.Items[1].ToString();
            combo_shadow.Text = combo_shadow.Items[1].ToString();
            combo_texture.Text = combo_texture.Items[0].ToString();
        }

        /// <summary>
        /// Same High preset as btn_high_Click: every bar at its Maximum and every combo on its last
        /// item.
        /// </summary>
        private void pb_high_Click(object sender, EventArgs e)
        {
            track_particulas.Value = track_particulas.Maximum;
            track_character.Value = track_character.Maximum;
            track_vision.Value = track_vision.Maximum;
            track_quality.Value = track_quality.Maximum;
            cb_death.Checked = true;
            cbox_event.Checked = true;
            combo_flush.Text = combo_flush.Items[combo_flush.Items.Count - 1].ToString();
            combo_fps.Text = combo_fps.Items[combo_fps.Items.Count - 1].ToString();
            combo_models.Text = combo_models.Items[combo_models.Items.Count - 1].ToString();
            combo_shadow.Text = combo_shadow.Items[combo_shadow.Items.Count - 1].ToString();
            combo_texture.Text = combo_texture.Items[combo_texture.Items.Count - 1].ToString();
        }

        private void pb_normal_MouseEnter(object sender, EventArgs e)
        {
            pb_normal.Image = btn_normal_il.Images[1];
        }


        private void pb_normal_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void pb_normal_MouseLeave(object sender, EventArgs e)
        {
            pb_normal.Image = btn_normal_il.Images[0];
        }

        private void pb_high_MouseEnter(object sender, EventArgs e)
        {
            pb_high.Image = btn_high_il.Images[1];
        }


        private void pb_high_MouseLeave(object sender, EventArgs e)
        {
            pb_high.Image = btn_high_il.Images[0];
        }


        /// <summary>
        /// Tab switch: exactly one panel is made visible, its tab picture gets index 0 and the
        /// other two get index 1. Each of the three handlers sets all six properties, so the result
        /// never depends on which tab was shown before.
        /// </summary>
        private void pb_video_Click(object sender, EventArgs e)
        {
            pn_video.Visible = true;
            pn_audio.Visible = false;
            pn_graphic_tools.Visible = false;

            pb_video.Image = btn_video_il.Images[0];
            pb_audio.Image = btn_audio_il.Images[1];
            pb_graphicstools.Image = btn_graphic.Images[1];
        }

        /// <summary>
        /// Shows the audio panel and marks the Audio tab as selected.
        /// </summary>
        private void pb_audio_Click(object sender, EventArgs e)
        {
            pn_video.Visible = false;
            pn_audio.Visible = true;
            pn_graphic_tools.Visible = false;

            pb_video.Image = btn_video_il.Images[1];
            pb_audio.Image = btn_audio_il.Images[0];
            pb_graphicstools.Image = btn_graphic.Images[1];
        }

        /// <summary>
        /// Shows the graphics-tools panel and marks its tab as selected.
        /// </summary>
        private void pb_graphicstools_Click(object sender, EventArgs e)
        {
            pn_video.Visible = false;
            pn_audio.Visible = false;
            pn_graphic_tools.Visible = true;

            pb_video.Image = btn_video_il.Images[1];
            pb_audio.Image = btn_audio_il.Images[1];
            pb_graphicstools.Image = btn_graphic.Images[0];
        }

        private void btn_dx_AMD_Click(object sender, EventArgs e)
        {

        }

        private void btn_dx_voodoo_Click_1(object sender, EventArgs e)
        {

        }

        private void btn_remove_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reveals the warning and raises GetAMD. Nothing in this form acts on the flag.
        /// </summary>
        private void pb_AMD_Click(object sender, EventArgs e)
        {
            lbl_warning.Visible = true;
            GetAMD = true;
        }

        /// <summary>
        /// Reveals the warning and raises GetVoodoo, which stays set even if Cancel is pressed
        /// afterwards.
        /// </summary>
        private void pb_dgvoodoo_Click(object sender, EventArgs e)
        {
            lbl_warning.Visible = true;
            GetVoodoo = true;
        }

        private void pic_ui_black_MouseEnter(object sender, EventArgs e)
        {

        }

        private void pic_ui_black_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises UIBlack and reveals the warning; like the other flags, it is only ever set to
        /// true here.
        /// </summary>
        private void pic_ui_black_Click(object sender, EventArgs e)
        {
            UIBlack = true;
            lbl_warning.Visible = true;
        }
    }
}
