namespace WindowsFormsApplication1
{
    partial class GeneralControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.SimpleControlsPanel = new System.Windows.Forms.Panel();
            this.ToolTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LockButton = new System.Windows.Forms.Button();
            this.MuteButton = new System.Windows.Forms.Button();
            this.SoloButton = new System.Windows.Forms.Button();
            this.RecordButton = new System.Windows.Forms.Button();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.TitleTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.IconTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.IconPictureBox = new System.Windows.Forms.PictureBox();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.MainTableLayoutPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            this.ToolTableLayoutPanel.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            this.TitleTableLayoutPanel.SuspendLayout();
            this.IconTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.MainTableLayoutPanel.ColumnCount = 1;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.Controls.Add(this.BodyPanel, 0, 1);
            this.MainTableLayoutPanel.Controls.Add(this.HeaderPanel, 0, 0);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 2;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(64, 256);
            this.MainTableLayoutPanel.TabIndex = 0;
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.SystemColors.Control;
            this.BodyPanel.Controls.Add(this.SimpleControlsPanel);
            this.BodyPanel.Controls.Add(this.ToolTableLayoutPanel);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(0, 32);
            this.BodyPanel.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(63, 223);
            this.BodyPanel.TabIndex = 0;
            // 
            // SimpleControlsPanel
            // 
            this.SimpleControlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SimpleControlsPanel.Location = new System.Drawing.Point(0, 0);
            this.SimpleControlsPanel.Name = "SimpleControlsPanel";
            this.SimpleControlsPanel.Size = new System.Drawing.Size(37, 223);
            this.SimpleControlsPanel.TabIndex = 0;
            // 
            // ToolTableLayoutPanel
            // 
            this.ToolTableLayoutPanel.ColumnCount = 1;
            this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ToolTableLayoutPanel.Controls.Add(this.LockButton, 0, 3);
            this.ToolTableLayoutPanel.Controls.Add(this.MuteButton, 0, 2);
            this.ToolTableLayoutPanel.Controls.Add(this.SoloButton, 0, 1);
            this.ToolTableLayoutPanel.Controls.Add(this.RecordButton, 0, 0);
            this.ToolTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ToolTableLayoutPanel.Location = new System.Drawing.Point(37, 0);
            this.ToolTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ToolTableLayoutPanel.Name = "ToolTableLayoutPanel";
            this.ToolTableLayoutPanel.RowCount = 5;
            this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ToolTableLayoutPanel.Size = new System.Drawing.Size(26, 223);
            this.ToolTableLayoutPanel.TabIndex = 0;
            // 
            // LockButton
            // 
            this.LockButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LockButton.FlatAppearance.BorderSize = 0;
            this.LockButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LockButton.Image = global::WindowsFormsApplication1.Properties.Resources.LockN_B2;
            this.LockButton.Location = new System.Drawing.Point(0, 78);
            this.LockButton.Margin = new System.Windows.Forms.Padding(0);
            this.LockButton.Name = "LockButton";
            this.LockButton.Size = new System.Drawing.Size(26, 26);
            this.LockButton.TabIndex = 0;
            this.LockButton.TabStop = false;
            this.LockButton.UseVisualStyleBackColor = true;
            this.LockButton.Visible = false;
            // 
            // MuteButton
            // 
            this.MuteButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MuteButton.FlatAppearance.BorderSize = 0;
            this.MuteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MuteButton.Image = global::WindowsFormsApplication1.Properties.Resources.MuteN_B2;
            this.MuteButton.Location = new System.Drawing.Point(0, 52);
            this.MuteButton.Margin = new System.Windows.Forms.Padding(0);
            this.MuteButton.Name = "MuteButton";
            this.MuteButton.Size = new System.Drawing.Size(26, 26);
            this.MuteButton.TabIndex = 0;
            this.MuteButton.TabStop = false;
            this.MuteButton.UseVisualStyleBackColor = true;
            this.MuteButton.Visible = false;
            // 
            // SoloButton
            // 
            this.SoloButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoloButton.FlatAppearance.BorderSize = 0;
            this.SoloButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SoloButton.Image = global::WindowsFormsApplication1.Properties.Resources.ExclamationN_B2;
            this.SoloButton.Location = new System.Drawing.Point(0, 26);
            this.SoloButton.Margin = new System.Windows.Forms.Padding(0);
            this.SoloButton.Name = "SoloButton";
            this.SoloButton.Size = new System.Drawing.Size(26, 26);
            this.SoloButton.TabIndex = 0;
            this.SoloButton.TabStop = false;
            this.SoloButton.UseVisualStyleBackColor = true;
            this.SoloButton.Visible = false;
            // 
            // RecordButton
            // 
            this.RecordButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordButton.FlatAppearance.BorderSize = 0;
            this.RecordButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RecordButton.Image = global::WindowsFormsApplication1.Properties.Resources.RecordN_B2;
            this.RecordButton.Location = new System.Drawing.Point(0, 0);
            this.RecordButton.Margin = new System.Windows.Forms.Padding(0);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Size = new System.Drawing.Size(26, 26);
            this.RecordButton.TabIndex = 0;
            this.RecordButton.TabStop = false;
            this.RecordButton.UseVisualStyleBackColor = true;
            this.RecordButton.Visible = false;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.HeaderPanel.Controls.Add(this.TitleTableLayoutPanel);
            this.HeaderPanel.Controls.Add(this.IconTableLayoutPanel);
            this.HeaderPanel.Controls.Add(this.NumberLabel);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(63, 31);
            this.HeaderPanel.TabIndex = 0;
            // 
            // TitleTableLayoutPanel
            // 
            this.TitleTableLayoutPanel.ColumnCount = 1;
            this.TitleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TitleTableLayoutPanel.Controls.Add(this.TitleTextBox, 0, 1);
            this.TitleTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleTableLayoutPanel.Location = new System.Drawing.Point(48, 0);
            this.TitleTableLayoutPanel.Name = "TitleTableLayoutPanel";
            this.TitleTableLayoutPanel.RowCount = 3;
            this.TitleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TitleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TitleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TitleTableLayoutPanel.Size = new System.Drawing.Size(15, 31);
            this.TitleTableLayoutPanel.TabIndex = 0;
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.TitleTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleTextBox.Location = new System.Drawing.Point(3, 5);
            this.TitleTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(9, 20);
            this.TitleTextBox.TabIndex = 0;
            this.TitleTextBox.TabStop = false;
            // 
            // IconTableLayoutPanel
            // 
            this.IconTableLayoutPanel.ColumnCount = 1;
            this.IconTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.IconTableLayoutPanel.Controls.Add(this.IconPictureBox, 0, 0);
            this.IconTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.IconTableLayoutPanel.Location = new System.Drawing.Point(26, 0);
            this.IconTableLayoutPanel.Name = "IconTableLayoutPanel";
            this.IconTableLayoutPanel.RowCount = 2;
            this.IconTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.IconTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.IconTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.IconTableLayoutPanel.Size = new System.Drawing.Size(22, 31);
            this.IconTableLayoutPanel.TabIndex = 0;
            // 
            // IconPictureBox
            // 
            this.IconPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.IconPictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.Outputs;
            this.IconPictureBox.Location = new System.Drawing.Point(3, 3);
            this.IconPictureBox.Name = "IconPictureBox";
            this.IconPictureBox.Size = new System.Drawing.Size(16, 18);
            this.IconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IconPictureBox.TabIndex = 27;
            this.IconPictureBox.TabStop = false;
            // 
            // NumberLabel
            // 
            this.NumberLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.NumberLabel.ForeColor = System.Drawing.SystemColors.Control;
            this.NumberLabel.Location = new System.Drawing.Point(0, 0);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(26, 31);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "001";
            this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.Name = "GeneralControl";
            this.Size = new System.Drawing.Size(64, 256);
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            this.ToolTableLayoutPanel.ResumeLayout(false);
            this.HeaderPanel.ResumeLayout(false);
            this.TitleTableLayoutPanel.ResumeLayout(false);
            this.TitleTableLayoutPanel.PerformLayout();
            this.IconTableLayoutPanel.ResumeLayout(false);
            this.IconTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

         public System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
         public System.Windows.Forms.Panel HeaderPanel;
         public System.Windows.Forms.Label NumberLabel;
         public System.Windows.Forms.Panel BodyPanel;
         public System.Windows.Forms.TableLayoutPanel ToolTableLayoutPanel;
         public System.Windows.Forms.Button LockButton;
         public System.Windows.Forms.Button MuteButton;
         public System.Windows.Forms.Button SoloButton;
         public System.Windows.Forms.Button RecordButton;
         public System.Windows.Forms.Panel SimpleControlsPanel;
         public System.Windows.Forms.TableLayoutPanel IconTableLayoutPanel;
         private System.Windows.Forms.PictureBox IconPictureBox;
         private System.Windows.Forms.TableLayoutPanel TitleTableLayoutPanel;
         public System.Windows.Forms.TextBox TitleTextBox;
         private System.Drawing.Color SelectedColor = System.Drawing.Color.LightCoral;

         public ClassDevice LinkDevice;
         public bool CallChangeFormControl;
         public MainForm ParentMainForm; 
    }
}
