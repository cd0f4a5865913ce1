namespace WindowsFormsApplication1
{
	partial class MainForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Creates the controls declared in MainForm.cs. Panel31 holds the waveform, panel32 the
		/// track headers, panel18 the DMX events tracks, panel23 the relay events track, panel19
		/// the RS232 track and panel5 the properties panel; panel1 is the play cursor over panel2
		/// and panel27. Transport items hold a TypesOfPlayerState number in their Tag, zoom items
		/// "True" (zoom out) or "False" (zoom in), recent-file items 1 to 5 and language items
		/// their UILanguages value. The images are blank placeholders.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.commandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.newProjectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeAudioFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.buildShowFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemFile1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemFile2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemFile3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemFile4 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemFile5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.newTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.addEventToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
			this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PlayAllStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.beginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.endToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.previousPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.previousStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nextStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nextPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.goToCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.dMXInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.realTimeDMXOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iOTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rS232TrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tracksPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.cursorTrackingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.italianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dMXDeviceCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onTheWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contactIDALTechnicalSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutIDALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonNewProject = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonOpenProject = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonSaveProject = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonBuildShow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonCut = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonGoBegin = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPlay = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPlayAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPause = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonGoEnd = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonGoCursor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRecord = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonPath = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRealTime = new System.Windows.Forms.ToolStripButton();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel29 = new System.Windows.Forms.Panel();
			this.panel34 = new System.Windows.Forms.Panel();
			this.panel26 = new System.Windows.Forms.Panel();
			this.panel30 = new System.Windows.Forms.Panel();
			this.panel15 = new System.Windows.Forms.Panel();
			this.panel31 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel27 = new System.Windows.Forms.Panel();
			this.panel36 = new System.Windows.Forms.Panel();
			this.panel37 = new System.Windows.Forms.Panel();
			this.panel38 = new System.Windows.Forms.Panel();
			this.panel18 = new System.Windows.Forms.Panel();
			this.panel32 = new System.Windows.Forms.Panel();
			this.panel25 = new System.Windows.Forms.Panel();
			this.panel16 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.panel13 = new System.Windows.Forms.Panel();
			this.panel33 = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.panel23 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel19 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.panel20 = new System.Windows.Forms.Panel();
			this.panel21 = new System.Windows.Forms.Panel();
			this.panel22 = new System.Windows.Forms.Panel();
			this.panel28 = new System.Windows.Forms.Panel();
			this.panel35 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button12 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.toolStrip5 = new System.Windows.Forms.ToolStrip();
			this.splitter4 = new System.Windows.Forms.Splitter();
			this.splitter10 = new System.Windows.Forms.Splitter();
			this.splitter11 = new System.Windows.Forms.Splitter();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel29.SuspendLayout();
			this.panel34.SuspendLayout();
			this.panel26.SuspendLayout();
			this.panel30.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel31.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel27.SuspendLayout();
			this.panel36.SuspendLayout();
			this.panel37.SuspendLayout();
			this.panel38.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel32.SuspendLayout();
			this.panel25.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel33.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel23.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel19.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel20.SuspendLayout();
			this.panel21.SuspendLayout();
			this.panel22.SuspendLayout();
			this.panel28.SuspendLayout();
			this.panel35.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem1,
			this.editToolStripMenuItem1,
			this.commandToolStripMenuItem,
			this.optionsToolStripMenuItem,
			this.toolsToolStripMenuItem,
			this.helpToolStripMenuItem1});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonNewProject,
			this.toolStripButtonOpenProject,
			this.toolStripButtonSaveProject,
			this.toolStripButtonBuildShow,
			this.toolStripSeparator1,
			this.toolStripButtonUndo,
			this.toolStripButtonRedo,
			this.toolStripSeparator2,
			this.toolStripButtonCut,
			this.toolStripButtonCopy,
			this.toolStripButtonPaste,
			this.toolStripSeparator6,
			this.toolStripButtonAdd,
			this.toolStripButtonDelete,
			this.toolStripSeparator3,
			this.toolStripButtonGoBegin,
			this.toolStripButtonPlay,
			this.toolStripButtonPlayAll,
			this.toolStripButtonPause,
			this.toolStripButtonStop,
			this.toolStripButtonGoEnd,
			this.toolStripSeparator7,
			this.toolStripButtonGoCursor,
			this.toolStripSeparator8,
			this.toolStripButtonRecord,
			this.toolStripSeparator4,
			this.toolStripButtonPath,
			this.toolStripSeparator11,
			this.toolStripButtonRealTime});
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStrip1.Name = "toolStrip1";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1});
			this.statusStrip1.Name = "statusStrip1";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addEventToolStripMenuItem,
			this.deleteEventToolStripMenuItem,
			this.toolStripSeparator13,
			this.selectAllEventsToolStripMenuItem,
			this.toolStripSeparator9,
			this.cutToolStripMenuItem,
			this.copyToolStripMenuItem,
			this.pasteToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			// 
			// fileToolStripMenuItem1
			// 
			this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newProjectToolStripMenuItem1,
			this.openToolStripMenuItem1,
			this.saveProjectToolStripMenuItem,
			this.saveAsProjectToolStripMenuItem,
			this.toolStripMenuItem4,
			this.propertiesToolStripMenuItem,
			this.changeAudioFileToolStripMenuItem,
			this.toolStripMenuItem5,
			this.buildShowFileToolStripMenuItem,
			this.toolStripSeparator14,
			this.ToolStripMenuItemFile1,
			this.ToolStripMenuItemFile2,
			this.ToolStripMenuItemFile3,
			this.ToolStripMenuItemFile4,
			this.ToolStripMenuItemFile5,
			this.toolStripMenuItem6,
			this.exitToolStripMenuItem1});
			this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			// 
			// editToolStripMenuItem1
			// 
			this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.undoToolStripMenuItem,
			this.redoToolStripMenuItem,
			this.toolStripSeparator12,
			this.newTrackToolStripMenuItem,
			this.toolStripMenuItem7,
			this.addEventToolStripMenuItem1,
			this.deleteTrackToolStripMenuItem,
			this.toolStripMenuItem13,
			this.cutToolStripMenuItem1,
			this.copyToolStripMenuItem1,
			this.pasteToolStripMenuItem1,
			this.toolStripMenuItem1,
			this.selectAllToolStripMenuItem,
			this.toolStripMenuItem14,
			this.zoomToolStripMenuItem});
			this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
			// 
			// commandToolStripMenuItem
			// 
			this.commandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.playToolStripMenuItem,
			this.PlayAllStripMenuItem2,
			this.pauseToolStripMenuItem,
			this.stopToolStripMenuItem,
			this.toolStripMenuItem8,
			this.beginToolStripMenuItem,
			this.endToolStripMenuItem,
			this.toolStripSeparator5,
			this.previousPageToolStripMenuItem,
			this.previousStepToolStripMenuItem,
			this.nextStepToolStripMenuItem,
			this.nextPageToolStripMenuItem,
			this.toolStripMenuItem9,
			this.goToCursorToolStripMenuItem});
			this.commandToolStripMenuItem.Name = "commandToolStripMenuItem";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.viewToolStripMenuItem,
			this.languagesToolStripMenuItem,
			this.toolStripMenuItem11,
			this.dMXInterfaceToolStripMenuItem,
			this.toolStripSeparator10,
			this.realTimeDMXOutputToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.dMXDeviceCreatorToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.onTheWebToolStripMenuItem,
			this.contactIDALTechnicalSupportToolStripMenuItem,
			this.toolStripMenuItem12,
			this.aboutIDALToolStripMenuItem});
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			// 
			// newProjectToolStripMenuItem1
			// 
			this.newProjectToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.application;
			this.newProjectToolStripMenuItem1.Name = "newProjectToolStripMenuItem1";
			this.newProjectToolStripMenuItem1.Click += new System.EventHandler(this.newProjectToolStripMenuItem1_Click);
			// 
			// openToolStripMenuItem1
			// 
			this.openToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.folder;
			this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
			this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
			// 
			// saveProjectToolStripMenuItem
			// 
			this.saveProjectToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.disk;
			this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
			this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// saveAsProjectToolStripMenuItem
			// 
			this.saveAsProjectToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.disk_multiple;
			this.saveAsProjectToolStripMenuItem.Name = "saveAsProjectToolStripMenuItem";
			this.saveAsProjectToolStripMenuItem.Click += new System.EventHandler(this.saveAsProjectToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			// 
			// propertiesToolStripMenuItem
			// 
			this.propertiesToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.information;
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
			// 
			// changeAudioFileToolStripMenuItem
			// 
			this.changeAudioFileToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.Modify_Audio;
			this.changeAudioFileToolStripMenuItem.Name = "changeAudioFileToolStripMenuItem";
			this.changeAudioFileToolStripMenuItem.Click += new System.EventHandler(this.changeAudioFileToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			// 
			// buildShowFileToolStripMenuItem
			// 
			this.buildShowFileToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.cog;
			this.buildShowFileToolStripMenuItem.Name = "buildShowFileToolStripMenuItem";
			this.buildShowFileToolStripMenuItem.Click += new System.EventHandler(this.buildShowFileToolStripMenuItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			// 
			// ToolStripMenuItemFile1
			// 
			this.ToolStripMenuItemFile1.Name = "ToolStripMenuItemFile1";
			this.ToolStripMenuItemFile1.Tag = 1;
			this.ToolStripMenuItemFile1.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
			// 
			// ToolStripMenuItemFile2
			// 
			this.ToolStripMenuItemFile2.Name = "ToolStripMenuItemFile2";
			this.ToolStripMenuItemFile2.Tag = 2;
			this.ToolStripMenuItemFile2.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
			// 
			// ToolStripMenuItemFile3
			// 
			this.ToolStripMenuItemFile3.Name = "ToolStripMenuItemFile3";
			this.ToolStripMenuItemFile3.Tag = 3;
			this.ToolStripMenuItemFile3.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
			// 
			// ToolStripMenuItemFile4
			// 
			this.ToolStripMenuItemFile4.Name = "ToolStripMenuItemFile4";
			this.ToolStripMenuItemFile4.Tag = 4;
			this.ToolStripMenuItemFile4.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
			// 
			// ToolStripMenuItemFile5
			// 
			this.ToolStripMenuItemFile5.Name = "ToolStripMenuItemFile5";
			this.ToolStripMenuItemFile5.Tag = 5;
			this.ToolStripMenuItemFile5.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.door;
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.undo;
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.UndoStripButton_Click);
			// 
			// redoToolStripMenuItem
			// 
			this.redoToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.redo;
			this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			this.redoToolStripMenuItem.Click += new System.EventHandler(this.RedoStripButton_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			// 
			// newTrackToolStripMenuItem
			// 
			this.newTrackToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.patch;
			this.newTrackToolStripMenuItem.Name = "newTrackToolStripMenuItem";
			this.newTrackToolStripMenuItem.Click += new System.EventHandler(this.newTrackToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			// 
			// addEventToolStripMenuItem1
			// 
			this.addEventToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.Add_Event_At_Cursor;
			this.addEventToolStripMenuItem1.Name = "addEventToolStripMenuItem1";
			this.addEventToolStripMenuItem1.Click += new System.EventHandler(this.addEventToolStripMenuItem1_Click);
			// 
			// deleteTrackToolStripMenuItem
			// 
			this.deleteTrackToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.Delete_Event_At_Cursor;
			this.deleteTrackToolStripMenuItem.Name = "deleteTrackToolStripMenuItem";
			this.deleteTrackToolStripMenuItem.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			// 
			// cutToolStripMenuItem1
			// 
			this.cutToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.cut;
			this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
			this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
			// 
			// copyToolStripMenuItem1
			// 
			this.copyToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.page_copy;
			this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
			this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
			// 
			// pasteToolStripMenuItem1
			// 
			this.pasteToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.PasteEventAtCursorPos;
			this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
			this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.layout_content;
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			// 
			// zoomToolStripMenuItem
			// 
			this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.zoomToolStripMenuItem1,
			this.zoomToolStripMenuItem2});
			this.zoomToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.magnifier;
			this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
			// 
			// zoomToolStripMenuItem1
			// 
			this.zoomToolStripMenuItem1.Image = global::WindowsFormsApplication1.Properties.Resources.zoom_more;
			this.zoomToolStripMenuItem1.Name = "zoomToolStripMenuItem1";
			this.zoomToolStripMenuItem1.Tag = "False";
			this.zoomToolStripMenuItem1.Click += new System.EventHandler(this.zoomToolStripMenuItem1_Click);
			// 
			// zoomToolStripMenuItem2
			// 
			this.zoomToolStripMenuItem2.Image = global::WindowsFormsApplication1.Properties.Resources.zoom_less;
			this.zoomToolStripMenuItem2.Name = "zoomToolStripMenuItem2";
			this.zoomToolStripMenuItem2.Tag = "True";
			this.zoomToolStripMenuItem2.Click += new System.EventHandler(this.zoomToolStripMenuItem1_Click);
			// 
			// playToolStripMenuItem
			// 
			this.playToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_play_blue;
			this.playToolStripMenuItem.Name = "playToolStripMenuItem";
			this.playToolStripMenuItem.Tag = 1;
			this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// PlayAllStripMenuItem2
			// 
			this.PlayAllStripMenuItem2.Image = global::WindowsFormsApplication1.Properties.Resources.control_play_blue;
			this.PlayAllStripMenuItem2.Name = "PlayAllStripMenuItem2";
			this.PlayAllStripMenuItem2.Tag = 10;
			this.PlayAllStripMenuItem2.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// pauseToolStripMenuItem
			// 
			this.pauseToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_pause_blue;
			this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
			this.pauseToolStripMenuItem.Tag = 2;
			this.pauseToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// stopToolStripMenuItem
			// 
			this.stopToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_stop_blue;
			this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			this.stopToolStripMenuItem.Tag = 0;
			this.stopToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			// 
			// beginToolStripMenuItem
			// 
			this.beginToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_start_blue;
			this.beginToolStripMenuItem.Name = "beginToolStripMenuItem";
			this.beginToolStripMenuItem.Tag = 3;
			this.beginToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// endToolStripMenuItem
			// 
			this.endToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_end_blue;
			this.endToolStripMenuItem.Name = "endToolStripMenuItem";
			this.endToolStripMenuItem.Tag = 4;
			this.endToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// previousPageToolStripMenuItem
			// 
			this.previousPageToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.book_previous;
			this.previousPageToolStripMenuItem.Name = "previousPageToolStripMenuItem";
			this.previousPageToolStripMenuItem.Tag = 8;
			this.previousPageToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// previousStepToolStripMenuItem
			// 
			this.previousStepToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_rewind_blue;
			this.previousStepToolStripMenuItem.Name = "previousStepToolStripMenuItem";
			this.previousStepToolStripMenuItem.Tag = 6;
			this.previousStepToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// nextStepToolStripMenuItem
			// 
			this.nextStepToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_fastforward_blue;
			this.nextStepToolStripMenuItem.Name = "nextStepToolStripMenuItem";
			this.nextStepToolStripMenuItem.Tag = 5;
			this.nextStepToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// nextPageToolStripMenuItem
			// 
			this.nextPageToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.book_next;
			this.nextPageToolStripMenuItem.Name = "nextPageToolStripMenuItem";
			this.nextPageToolStripMenuItem.Tag = 7;
			this.nextPageToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			// 
			// goToCursorToolStripMenuItem
			// 
			this.goToCursorToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_cursor;
			this.goToCursorToolStripMenuItem.Name = "goToCursorToolStripMenuItem";
			this.goToCursorToolStripMenuItem.Tag = 9;
			this.goToCursorToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.iOTrackToolStripMenuItem,
			this.rS232TrackToolStripMenuItem,
			this.tracksPropertiesToolStripMenuItem,
			this.toolStripMenuItem3,
			this.cursorTrackingToolStripMenuItem});
			this.viewToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.layout_content;
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			// 
			// languagesToolStripMenuItem
			// 
			this.languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.systemToolStripMenuItem,
			this.toolStripMenuItem10,
			this.englishToolStripMenuItem,
			this.frenchToolStripMenuItem,
			this.germanToolStripMenuItem,
			this.spanishToolStripMenuItem,
			this.italianToolStripMenuItem});
			this.languagesToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.world;
			this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			// 
			// dMXInterfaceToolStripMenuItem
			// 
			this.dMXInterfaceToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.RS232;
			this.dMXInterfaceToolStripMenuItem.Name = "dMXInterfaceToolStripMenuItem";
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			// 
			// realTimeDMXOutputToolStripMenuItem
			// 
			this.realTimeDMXOutputToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.Outputs;
			this.realTimeDMXOutputToolStripMenuItem.Name = "realTimeDMXOutputToolStripMenuItem";
			this.realTimeDMXOutputToolStripMenuItem.Click += new System.EventHandler(this.realTimeDMXOutputToolStripMenuItem_Click);
			// 
			// iOTrackToolStripMenuItem
			// 
			this.iOTrackToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.Outputs;
			this.iOTrackToolStripMenuItem.Name = "iOTrackToolStripMenuItem";
			this.iOTrackToolStripMenuItem.Click += new System.EventHandler(this.iOTrackToolStripMenuItem_Click);
			// 
			// rS232TrackToolStripMenuItem
			// 
			this.rS232TrackToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.RS232;
			this.rS232TrackToolStripMenuItem.Name = "rS232TrackToolStripMenuItem";
			this.rS232TrackToolStripMenuItem.Click += new System.EventHandler(this.iOTrackToolStripMenuItem_Click);
			// 
			// tracksPropertiesToolStripMenuItem
			// 
			this.tracksPropertiesToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.layout_content;
			this.tracksPropertiesToolStripMenuItem.Name = "tracksPropertiesToolStripMenuItem";
			this.tracksPropertiesToolStripMenuItem.Click += new System.EventHandler(this.tracksPropertiesToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			// 
			// cursorTrackingToolStripMenuItem
			// 
			this.cursorTrackingToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.control_cursor;
			this.cursorTrackingToolStripMenuItem.Name = "cursorTrackingToolStripMenuItem";
			// 
			// systemToolStripMenuItem
			// 
			this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
			this.systemToolStripMenuItem.Tag = UILanguages.DEFAULT;
			this.systemToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			// 
			// englishToolStripMenuItem
			// 
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Tag = UILanguages.ENGLISH;
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			// 
			// frenchToolStripMenuItem
			// 
			this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
			this.frenchToolStripMenuItem.Tag = UILanguages.FRENCH;
			this.frenchToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			// 
			// germanToolStripMenuItem
			// 
			this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
			this.germanToolStripMenuItem.Tag = UILanguages.GERMAN;
			this.germanToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			// 
			// spanishToolStripMenuItem
			// 
			this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
			this.spanishToolStripMenuItem.Tag = UILanguages.SPANISH;
			this.spanishToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			// 
			// italianToolStripMenuItem
			// 
			this.italianToolStripMenuItem.Name = "italianToolStripMenuItem";
			this.italianToolStripMenuItem.Tag = UILanguages.ITALIAN;
			this.italianToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			// 
			// dMXDeviceCreatorToolStripMenuItem
			// 
			this.dMXDeviceCreatorToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.patch;
			this.dMXDeviceCreatorToolStripMenuItem.Name = "dMXDeviceCreatorToolStripMenuItem";
			this.dMXDeviceCreatorToolStripMenuItem.Click += new System.EventHandler(this.newTrackToolStripMenuItem_Click);
			// 
			// onTheWebToolStripMenuItem
			// 
			this.onTheWebToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.world;
			this.onTheWebToolStripMenuItem.Name = "onTheWebToolStripMenuItem";
			this.onTheWebToolStripMenuItem.Click += new System.EventHandler(this.onTheWebToolStripMenuItem_Click);
			// 
			// contactIDALTechnicalSupportToolStripMenuItem
			// 
			this.contactIDALTechnicalSupportToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.email_edit;
			this.contactIDALTechnicalSupportToolStripMenuItem.Name = "contactIDALTechnicalSupportToolStripMenuItem";
			this.contactIDALTechnicalSupportToolStripMenuItem.Click += new System.EventHandler(this.contactIDALTechnicalSupportToolStripMenuItem_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			// 
			// aboutIDALToolStripMenuItem
			// 
			this.aboutIDALToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.information;
			this.aboutIDALToolStripMenuItem.Name = "aboutIDALToolStripMenuItem";
			this.aboutIDALToolStripMenuItem.Click += new System.EventHandler(this.aboutIDALToolStripMenuItem_Click);
			// 
			// addEventToolStripMenuItem
			// 
			this.addEventToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.Add_Event;
			this.addEventToolStripMenuItem.Name = "addEventToolStripMenuItem";
			this.addEventToolStripMenuItem.Click += new System.EventHandler(this.addEventToolStripMenuItem_Click);
			// 
			// deleteEventToolStripMenuItem
			// 
			this.deleteEventToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.cross;
			this.deleteEventToolStripMenuItem.Name = "deleteEventToolStripMenuItem";
			this.deleteEventToolStripMenuItem.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			// 
			// selectAllEventsToolStripMenuItem
			// 
			this.selectAllEventsToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.layout_content;
			this.selectAllEventsToolStripMenuItem.Name = "selectAllEventsToolStripMenuItem";
			this.selectAllEventsToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.cut;
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.page_copy;
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Image = global::WindowsFormsApplication1.Properties.Resources.page_paste;
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
			// 
			// toolStripButtonNewProject
			// 
			this.toolStripButtonNewProject.Image = global::WindowsFormsApplication1.Properties.Resources.application;
			this.toolStripButtonNewProject.Name = "toolStripButtonNewProject";
			this.toolStripButtonNewProject.Click += new System.EventHandler(this.newProjectToolStripMenuItem1_Click);
			// 
			// toolStripButtonOpenProject
			// 
			this.toolStripButtonOpenProject.Image = global::WindowsFormsApplication1.Properties.Resources.folder;
			this.toolStripButtonOpenProject.Name = "toolStripButtonOpenProject";
			this.toolStripButtonOpenProject.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
			// 
			// toolStripButtonSaveProject
			// 
			this.toolStripButtonSaveProject.Image = global::WindowsFormsApplication1.Properties.Resources.disk;
			this.toolStripButtonSaveProject.Name = "toolStripButtonSaveProject";
			this.toolStripButtonSaveProject.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// toolStripButtonBuildShow
			// 
			this.toolStripButtonBuildShow.Image = global::WindowsFormsApplication1.Properties.Resources.cog;
			this.toolStripButtonBuildShow.Name = "toolStripButtonBuildShow";
			this.toolStripButtonBuildShow.Click += new System.EventHandler(this.buildShowFileToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripButtonUndo
			// 
			this.toolStripButtonUndo.Image = global::WindowsFormsApplication1.Properties.Resources.undo1;
			this.toolStripButtonUndo.Name = "toolStripButtonUndo";
			this.toolStripButtonUndo.Click += new System.EventHandler(this.UndoStripButton_Click);
			// 
			// toolStripButtonRedo
			// 
			this.toolStripButtonRedo.Image = global::WindowsFormsApplication1.Properties.Resources.redo;
			this.toolStripButtonRedo.Name = "toolStripButtonRedo";
			this.toolStripButtonRedo.Click += new System.EventHandler(this.RedoStripButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolStripButtonCut
			// 
			this.toolStripButtonCut.Image = global::WindowsFormsApplication1.Properties.Resources.cut;
			this.toolStripButtonCut.Name = "toolStripButtonCut";
			this.toolStripButtonCut.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
			// 
			// toolStripButtonCopy
			// 
			this.toolStripButtonCopy.Image = global::WindowsFormsApplication1.Properties.Resources.page_copy;
			this.toolStripButtonCopy.Name = "toolStripButtonCopy";
			this.toolStripButtonCopy.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
			// 
			// toolStripButtonPaste
			// 
			this.toolStripButtonPaste.Image = global::WindowsFormsApplication1.Properties.Resources.page_paste;
			this.toolStripButtonPaste.Name = "toolStripButtonPaste";
			this.toolStripButtonPaste.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			// 
			// toolStripButtonAdd
			// 
			this.toolStripButtonAdd.Image = global::WindowsFormsApplication1.Properties.Resources.Add_Event_At_Cursor;
			this.toolStripButtonAdd.Name = "toolStripButtonAdd";
			this.toolStripButtonAdd.Click += new System.EventHandler(this.addEventToolStripMenuItem1_Click);
			// 
			// toolStripButtonDelete
			// 
			this.toolStripButtonDelete.Image = global::WindowsFormsApplication1.Properties.Resources.Delete_Event_At_Cursor;
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// toolStripButtonGoBegin
			// 
			this.toolStripButtonGoBegin.Image = global::WindowsFormsApplication1.Properties.Resources.control_start_blue;
			this.toolStripButtonGoBegin.Name = "toolStripButtonGoBegin";
			this.toolStripButtonGoBegin.Tag = 3;
			this.toolStripButtonGoBegin.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
			// 
			// toolStripButtonPlay
			// 
			this.toolStripButtonPlay.Image = global::WindowsFormsApplication1.Properties.Resources.control_play_blue;
			this.toolStripButtonPlay.Name = "toolStripButtonPlay";
			this.toolStripButtonPlay.Tag = 1;
			this.toolStripButtonPlay.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
			// 
			// toolStripButtonPlayAll
			// 
			this.toolStripButtonPlayAll.Image = global::WindowsFormsApplication1.Properties.Resources.control_fastforward_blue;
			this.toolStripButtonPlayAll.Name = "toolStripButtonPlayAll";
			this.toolStripButtonPlayAll.Tag = 10;
			this.toolStripButtonPlayAll.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
			// 
			// toolStripButtonPause
			// 
			this.toolStripButtonPause.Image = global::WindowsFormsApplication1.Properties.Resources.control_pause_blue;
			this.toolStripButtonPause.Name = "toolStripButtonPause";
			this.toolStripButtonPause.Tag = 2;
			this.toolStripButtonPause.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
			// 
			// toolStripButtonStop
			// 
			this.toolStripButtonStop.Image = global::WindowsFormsApplication1.Properties.Resources.control_stop_blue;
			this.toolStripButtonStop.Name = "toolStripButtonStop";
			this.toolStripButtonStop.Tag = 0;
			this.toolStripButtonStop.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
			// 
			// toolStripButtonGoEnd
			// 
			this.toolStripButtonGoEnd.Image = global::WindowsFormsApplication1.Properties.Resources.control_end_blue;
			this.toolStripButtonGoEnd.Name = "toolStripButtonGoEnd";
			this.toolStripButtonGoEnd.Tag = 4;
			this.toolStripButtonGoEnd.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// 
			// toolStripButtonGoCursor
			// 
			this.toolStripButtonGoCursor.Image = global::WindowsFormsApplication1.Properties.Resources.control_cursor;
			this.toolStripButtonGoCursor.Name = "toolStripButtonGoCursor";
			this.toolStripButtonGoCursor.Tag = 9;
			this.toolStripButtonGoCursor.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// 
			// toolStripButtonRecord
			// 
			this.toolStripButtonRecord.Image = global::WindowsFormsApplication1.Properties.Resources.record;
			this.toolStripButtonRecord.Name = "toolStripButtonRecord";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// toolStripButtonPath
			// 
			this.toolStripButtonPath.Image = global::WindowsFormsApplication1.Properties.Resources.patch;
			this.toolStripButtonPath.Name = "toolStripButtonPath";
			this.toolStripButtonPath.Click += new System.EventHandler(this.newTrackToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			// 
			// toolStripButtonRealTime
			// 
			this.toolStripButtonRealTime.Image = global::WindowsFormsApplication1.Properties.Resources.Outputs;
			this.toolStripButtonRealTime.Name = "toolStripButtonRealTime";
			this.toolStripButtonRealTime.Click += new System.EventHandler(this.realTimeDMXOutputToolStripMenuItem_Click);
			this.iOTrackToolStripMenuItem.Checked = true;
			this.tracksPropertiesToolStripMenuItem.Checked = true;
			this.cursorTrackingToolStripMenuItem.Checked = true;
			this.systemToolStripMenuItem.Checked = true;
			this.cursorTrackingToolStripMenuItem.CheckOnClick = true;
			this.editToolStripMenuItem1.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem1_DropDownOpening);
			this.editToolStripMenuItem1.DropDownClosed += new System.EventHandler(this.editToolStripMenuItem1_DropDownClosed);
			this.toolsToolStripMenuItem.Text = "&Tools";
			this.dMXDeviceCreatorToolStripMenuItem.Text = "DMX device creator";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel1);
			this.panel4.Controls.Add(this.panel27);
			this.panel4.Controls.Add(this.panel2);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Name = "panel4";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel31);
			this.panel2.Controls.Add(this.panel15);
			this.panel2.Controls.Add(this.panel30);
			this.panel2.Controls.Add(this.panel29);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1024, 84);
			// 
			// panel29
			// 
			this.panel29.Controls.Add(this.tableLayoutPanel5);
			this.panel29.Controls.Add(this.toolStrip2);
			this.panel29.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel29.Name = "panel29";
			this.panel29.Size = new System.Drawing.Size(192, 84);
			// 
			// panel34
			// 
			this.panel34.Controls.Add(this.pictureBox12);
			this.panel34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel34.Name = "panel34";
			this.panel34.Margin = new System.Windows.Forms.Padding(0);
			// 
			// panel26
			// 
			this.panel26.Controls.Add(this.label1);
			this.panel26.Controls.Add(this.label2);
			this.panel26.Controls.Add(this.label3);
			this.panel26.Controls.Add(this.button1);
			this.panel26.Controls.Add(this.button2);
			this.panel26.Controls.Add(this.button3);
			this.panel26.Controls.Add(this.button4);
			this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel26.Name = "panel26";
			this.panel26.Margin = new System.Windows.Forms.Padding(0);
			// 
			// panel30
			// 
			this.panel30.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel30.Name = "panel30";
			this.panel30.Size = new System.Drawing.Size(17, 84);
			// 
			// panel15
			// 
			this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(1024, 2);
			this.panel15.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel31
			// 
			this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel31.Name = "panel31";
			this.panel31.BackColor = System.Drawing.SystemColors.ControlDark;
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1, 300);
			this.panel1.BackColor = System.Drawing.Color.Red;
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.panel36);
			this.panel27.Controls.Add(this.splitter10);
			this.panel27.Controls.Add(this.panel25);
			this.panel27.Controls.Add(this.panel8);
			this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel27.Name = "panel27";
			// 
			// panel36
			// 
			this.panel36.Controls.Add(this.panel38);
			this.panel36.Controls.Add(this.vScrollBar1);
			this.panel36.Controls.Add(this.panel37);
			this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel36.Name = "panel36";
			// 
			// panel38
			// 
			// panel37 and panel38 clip the own scroll bars of the two lists, which reach a scroll
			// bar's width past their right edge: only vScrollBar1 and the wheel scroll them.
			this.panel38.Controls.Add(this.panel18);
			this.panel38.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel38.Name = "panel38";
			this.panel38.Size = new System.Drawing.Size(815, 100);
			// 
			// panel18
			// 
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(815 + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, 100);
			this.panel18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel18.AutoScroll = true;
			this.panel18.BackColor = System.Drawing.SystemColors.ControlDark;
			// 
			// panel37
			// 
			this.panel37.Controls.Add(this.panel32);
			this.panel37.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(192, 100);
			// 
			// panel32
			// 
			this.panel32.Name = "panel32";
			this.panel32.Size = new System.Drawing.Size(192 + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, 100);
			this.panel32.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel32.AutoScroll = true;
			// 
			// panel25
			// 
			this.panel25.Controls.Add(this.panel3);
			this.panel25.Controls.Add(this.panel12);
			this.panel25.Controls.Add(this.panel16);
			this.panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(1024, 128);
			// 
			// panel16
			// 
			this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(1024, 2);
			this.panel16.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.panel23);
			this.panel12.Controls.Add(this.panel14);
			this.panel12.Controls.Add(this.panel13);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(1024, 64);
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.tableLayoutPanel1);
			this.panel13.Controls.Add(this.toolStrip4);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(192, 64);
			// 
			// panel33
			// 
			this.panel33.Controls.Add(this.pictureBox1);
			this.panel33.Controls.Add(this.pictureBox2);
			this.panel33.Controls.Add(this.pictureBox3);
			this.panel33.Controls.Add(this.pictureBox4);
			this.panel33.Controls.Add(this.pictureBox5);
			this.panel33.Controls.Add(this.pictureBox6);
			this.panel33.Controls.Add(this.pictureBox7);
			this.panel33.Controls.Add(this.pictureBox8);
			this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel33.Name = "panel33";
			this.panel33.Margin = new System.Windows.Forms.Padding(0);
			// 
			// panel14
			// 
			this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(17, 64);
			// 
			// panel23
			// 
			this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel23.Name = "panel23";
			this.panel23.BackColor = System.Drawing.SystemColors.ControlDark;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel19);
			this.panel3.Controls.Add(this.panel7);
			this.panel3.Controls.Add(this.panel6);
			this.panel3.Controls.Add(this.panel17);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1024, 64);
			// 
			// panel17
			// 
			this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(1024, 2);
			this.panel17.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.tableLayoutPanel2);
			this.panel6.Controls.Add(this.toolStrip3);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(192, 62);
			// 
			// panel7
			// 
			this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(17, 62);
			// 
			// panel19
			// 
			this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel19.Name = "panel19";
			this.panel19.BackColor = System.Drawing.SystemColors.ControlDark;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.hScrollBar1);
			this.panel8.Controls.Add(this.panel10);
			this.panel8.Controls.Add(this.panel9);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(1024, 17);
			// 
			// panel9
			// 
			this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(192, 17);
			// 
			// panel10
			// 
			this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(17, 17);
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.panel5);
			this.panel11.Controls.Add(this.splitter4);
			this.panel11.Controls.Add(this.panel35);
			this.panel11.Controls.Add(this.panel28);
			this.panel11.Controls.Add(this.panel20);
			this.panel11.Controls.Add(this.panel21);
			this.panel11.Controls.Add(this.panel22);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(1024, 272);
			// 
			// panel20
			// 
			this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(1024, 2);
			this.panel20.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel21
			// 
			this.panel21.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(1024, 2);
			this.panel21.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel22
			// 
			this.panel22.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel22.Name = "panel22";
			this.panel22.Size = new System.Drawing.Size(2, 268);
			this.panel22.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel28
			// 
			this.panel28.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(2, 268);
			this.panel28.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel35
			// 
			this.panel35.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel35.Name = "panel35";
			this.panel35.Size = new System.Drawing.Size(28, 268);
			this.panel35.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// panel5
			// 
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Name = "panel5";
			this.panel5.AutoScroll = true;
			this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.panel34, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.panel26, 1, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.pictureBox9, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.panel33, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.button5, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.button6, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.button7, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.button8, 0, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.pictureBox10, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.button9, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.button10, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.button11, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.button12, 0, 1);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 2;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox1.Location = new System.Drawing.Point(2, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox2.Location = new System.Drawing.Point(20, 4);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox3.Location = new System.Drawing.Point(38, 4);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox4.Location = new System.Drawing.Point(56, 4);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox5.Location = new System.Drawing.Point(74, 4);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox6.Location = new System.Drawing.Point(92, 4);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(16, 16);
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox7.Location = new System.Drawing.Point(110, 4);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(16, 16);
			this.pictureBox7.TabStop = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = global::WindowsFormsApplication1.Properties.Resources.RelayOff;
			this.pictureBox8.Location = new System.Drawing.Point(128, 4);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(16, 16);
			this.pictureBox8.TabStop = false;
			// 
			// pictureBox9
			// 
			this.pictureBox9.Image = global::WindowsFormsApplication1.Properties.Resources.Outputs;
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(16, 16);
			this.pictureBox9.TabStop = false;
			// 
			// pictureBox10
			// 
			this.pictureBox10.Image = global::WindowsFormsApplication1.Properties.Resources.RS232;
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(16, 16);
			this.pictureBox10.TabStop = false;
			// 
			// pictureBox12
			// 
			this.pictureBox12.Image = global::WindowsFormsApplication1.Properties.Resources.Modify_Audio;
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(16, 16);
			this.pictureBox12.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label1.Location = new System.Drawing.Point(4, 6);
			this.label1.Name = "label1";
			this.label1.Text = "00:00:00,000";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label2.Location = new System.Drawing.Point(4, 26);
			this.label2.Name = "label2";
			this.label2.Text = "00:00:00,000";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label3.Location = new System.Drawing.Point(4, 46);
			this.label3.Name = "label3";
			this.label3.Text = "(0/0)";
			// 
			// button1
			// 
			this.button1.Image = global::WindowsFormsApplication1.Properties.Resources.magifier_zoom_out;
			this.button1.Location = new System.Drawing.Point(104, 52);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(26, 26);
			this.button1.Tag = "True";
			this.button1.TabStop = false;
			this.button1.Text = "-";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Image = global::WindowsFormsApplication1.Properties.Resources.magnifier_zoom_in;
			this.button2.Location = new System.Drawing.Point(130, 52);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(26, 26);
			this.button2.Tag = "False";
			this.button2.TabStop = false;
			this.button2.Text = "+";
			this.button2.Click += new System.EventHandler(this.button1_Click);
			// 
			// button3
			// 
			this.button3.Image = global::WindowsFormsApplication1.Properties.Resources.record;
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(26, 26);
			this.button3.Visible = false;
			// 
			// button4
			// 
			this.button4.Image = global::WindowsFormsApplication1.Properties.Resources.mute;
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(26, 26);
			this.button4.Visible = false;
			// 
			// button5
			// 
			this.button5.Image = global::WindowsFormsApplication1.Properties.Resources.record;
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(26, 26);
			this.button5.Visible = false;
			// 
			// button6
			// 
			this.button6.Image = global::WindowsFormsApplication1.Properties.Resources.exclamation;
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(26, 26);
			this.button6.Visible = false;
			// 
			// button7
			// 
			this.button7.Image = global::WindowsFormsApplication1.Properties.Resources.mute;
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(26, 26);
			this.button7.Visible = false;
			// 
			// button8
			// 
			this.button8.Image = global::WindowsFormsApplication1.Properties.Resources._lock;
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(26, 26);
			this.button8.Visible = false;
			// 
			// button9
			// 
			this.button9.Image = global::WindowsFormsApplication1.Properties.Resources.record;
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(26, 26);
			this.button9.Visible = false;
			// 
			// button10
			// 
			this.button10.Image = global::WindowsFormsApplication1.Properties.Resources.exclamation;
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(26, 26);
			this.button10.Visible = false;
			// 
			// button11
			// 
			this.button11.Image = global::WindowsFormsApplication1.Properties.Resources.mute;
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(26, 26);
			this.button11.Visible = false;
			// 
			// button12
			// 
			this.button12.Image = global::WindowsFormsApplication1.Properties.Resources._lock;
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(26, 26);
			this.button12.Visible = false;
			// 
			// toolStrip2
			// 
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip2.Size = new System.Drawing.Size(192, 2);
			// 
			// toolStrip3
			// 
			this.toolStrip3.AutoSize = false;
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip3.Size = new System.Drawing.Size(192, 2);
			// 
			// toolStrip4
			// 
			this.toolStrip4.AutoSize = false;
			this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip4.Size = new System.Drawing.Size(192, 2);
			// 
			// toolStrip5
			// 
			this.toolStrip5.AutoSize = false;
			this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip5.Name = "toolStrip5";
			this.toolStrip5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip5.Size = new System.Drawing.Size(192, 2);
			// 
			// splitter4
			// 
			this.splitter4.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitter4.Name = "splitter4";
			// 
			// splitter10
			// 
			this.splitter10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter10.Name = "splitter10";
			// 
			// splitter11
			// 
			this.splitter11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter11.Name = "splitter11";
			// 
			// hScrollBar1
			// 
			this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 720);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.splitter11);
			this.Controls.Add(this.panel11);
			this.Controls.Add(this.toolStrip5);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
			this.menuStrip1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel29.ResumeLayout(false);
			this.panel34.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel31.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel27.ResumeLayout(false);
			this.panel36.ResumeLayout(false);
			this.panel37.ResumeLayout(false);
			this.panel38.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.panel32.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel33.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel23.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel22.ResumeLayout(false);
			this.panel28.ResumeLayout(false);
			this.panel35.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			// The resize handlers read the track panels, which the constructor names after this method.
			this.panel18.Resize += new System.EventHandler(this.panel18_Resize);
			this.panel31.Resize += new System.EventHandler(this.panel31_Resize);
			this.panel32.Resize += new System.EventHandler(this.panel32_Resize);
			// A project opened from the command line is laid out before the window has its real
			// size, so the shared bar's state is computed again once it is shown.
			this.Shown += new System.EventHandler(this.panel32_Resize);
		}

		#endregion

		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.Panel panel38;
	}
}
