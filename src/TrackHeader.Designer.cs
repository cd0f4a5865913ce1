namespace WindowsFormsApplication1
{
    partial class TrackHeader
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.BodyLableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.HeaderTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.ToolTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LockButton = new System.Windows.Forms.Button();
            this.MuteButton = new System.Windows.Forms.Button();
            this.SoloButton = new System.Windows.Forms.Button();
            this.RecordButton = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.MainTableLayoutPanel.SuspendLayout();
            this.BodyLableLayoutPanel.SuspendLayout();
            this.HeaderTableLayoutPanel.SuspendLayout();
            this.ToolTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MainTableLayoutPanel.ColumnCount = 2;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.Controls.Add(this.BodyLableLayoutPanel, 1, 0);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 1;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(192, 64);
            this.MainTableLayoutPanel.TabIndex = 0;
            // 
            // BodyLableLayoutPanel
            // 
            this.BodyLableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.BodyLableLayoutPanel.ColumnCount = 1;
            this.BodyLableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BodyLableLayoutPanel.Controls.Add(this.HeaderTableLayoutPanel, 0, 0);
            this.BodyLableLayoutPanel.Controls.Add(this.ToolTableLayoutPanel, 0, 1);
            this.BodyLableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyLableLayoutPanel.Location = new System.Drawing.Point(28, 0);
            this.BodyLableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BodyLableLayoutPanel.Name = "BodyLableLayoutPanel";
            this.BodyLableLayoutPanel.RowCount = 3;
            this.BodyLableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.BodyLableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.BodyLableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BodyLableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.BodyLableLayoutPanel.Size = new System.Drawing.Size(164, 64);
            this.BodyLableLayoutPanel.TabIndex = 0;
            // 
            // HeaderTableLayoutPanel
            // 
            this.HeaderTableLayoutPanel.ColumnCount = 2;
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HeaderTableLayoutPanel.Controls.Add(this.TitleTextBox, 1, 0);
            this.HeaderTableLayoutPanel.Controls.Add(this.NumberLabel, 0, 0);
            this.HeaderTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderTableLayoutPanel.Name = "HeaderTableLayoutPanel";
            this.HeaderTableLayoutPanel.RowCount = 1;
            this.HeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HeaderTableLayoutPanel.Size = new System.Drawing.Size(164, 26);
            this.HeaderTableLayoutPanel.TabIndex = 0;
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleTextBox.Location = new System.Drawing.Point(35, 3);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(126, 20);
            this.TitleTextBox.TabIndex = 0;
            this.TitleTextBox.TabStop = false;
            // 
            // NumberLabel
            // 
            this.NumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumberLabel.Location = new System.Drawing.Point(3, 0);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(26, 26);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "001";
            this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ToolTableLayoutPanel
            // 
            this.ToolTableLayoutPanel.ColumnCount = 5;
            this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.ToolTableLayoutPanel.Controls.Add(this.LockButton, 4, 0);
            this.ToolTableLayoutPanel.Controls.Add(this.MuteButton, 3, 0);
            this.ToolTableLayoutPanel.Controls.Add(this.SoloButton, 2, 0);
            this.ToolTableLayoutPanel.Controls.Add(this.RecordButton, 1, 0);
            this.ToolTableLayoutPanel.Location = new System.Drawing.Point(0, 26);
            this.ToolTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ToolTableLayoutPanel.Name = "ToolTableLayoutPanel";
            this.ToolTableLayoutPanel.RowCount = 1;
            this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ToolTableLayoutPanel.Size = new System.Drawing.Size(164, 26);
            this.ToolTableLayoutPanel.TabIndex = 0;
            // 
            // LockButton
            // 
            this.LockButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LockButton.FlatAppearance.BorderSize = 0;
            this.LockButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LockButton.Image = global::WindowsFormsApplication1.Properties.Resources.LockN_B2;
            this.LockButton.Location = new System.Drawing.Point(138, 0);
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
            this.MuteButton.Location = new System.Drawing.Point(112, 0);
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
            this.SoloButton.Location = new System.Drawing.Point(86, 0);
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
            this.RecordButton.Location = new System.Drawing.Point(60, 0);
            this.RecordButton.Margin = new System.Windows.Forms.Padding(0);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Size = new System.Drawing.Size(26, 26);
            this.RecordButton.TabIndex = 0;
            this.RecordButton.TabStop = false;
            this.RecordButton.UseVisualStyleBackColor = true;
            this.RecordButton.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Location = new System.Drawing.Point(0, 62);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(192, 2);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TrackHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Name = "TrackHeader";
            this.Size = new System.Drawing.Size(192, 64);
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.BodyLableLayoutPanel.ResumeLayout(false);
            this.HeaderTableLayoutPanel.ResumeLayout(false);
            this.HeaderTableLayoutPanel.PerformLayout();
            this.ToolTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
        public System.Windows.Forms.TableLayoutPanel BodyLableLayoutPanel;
        public System.Windows.Forms.TableLayoutPanel HeaderTableLayoutPanel;
        public System.Windows.Forms.TextBox TitleTextBox;
        public System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.TableLayoutPanel ToolTableLayoutPanel;
        public System.Windows.Forms.Button LockButton;
        public System.Windows.Forms.Button MuteButton;
        public System.Windows.Forms.Button SoloButton;
        public System.Windows.Forms.Button RecordButton;
        public ClassDevice LinkDMXDevice;
    }
}
