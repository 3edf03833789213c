namespace WTL_Viewer
{
    partial class ExportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BlankCheckBox = new System.Windows.Forms.CheckBox();
            this.PlacementCheckBox = new System.Windows.Forms.CheckBox();
            this.ExportButton = new System.Windows.Forms.Button();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.OffSetTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ColourDialog = new System.Windows.Forms.ColorDialog();
            this.ColourTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PickColourButton = new System.Windows.Forms.Button();
            this.ExportTimer = new System.Windows.Forms.Timer(this.components);
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.ClearButton = new System.Windows.Forms.Button();
            this.ControlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(12, 178);
            this.ProgressBar.Maximum = 10000;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(400, 18);
            this.ProgressBar.TabIndex = 17;
            // 
            // BlankCheckBox
            // 
            this.BlankCheckBox.AutoSize = true;
            this.BlankCheckBox.Location = new System.Drawing.Point(78, 55);
            this.BlankCheckBox.Name = "BlankCheckBox";
            this.BlankCheckBox.Size = new System.Drawing.Size(123, 17);
            this.BlankCheckBox.TabIndex = 18;
            this.BlankCheckBox.Text = "Export Blank Images";
            this.BlankCheckBox.UseVisualStyleBackColor = true;
            this.BlankCheckBox.CheckedChanged += new System.EventHandler(this.BlankCheckBox_CheckedChanged);
            // 
            // PlacementCheckBox
            // 
            this.PlacementCheckBox.AutoSize = true;
            this.PlacementCheckBox.Location = new System.Drawing.Point(78, 78);
            this.PlacementCheckBox.Name = "PlacementCheckBox";
            this.PlacementCheckBox.Size = new System.Drawing.Size(132, 17);
            this.PlacementCheckBox.TabIndex = 19;
            this.PlacementCheckBox.Text = "Single File Placements";
            this.PlacementCheckBox.UseVisualStyleBackColor = true;
            this.PlacementCheckBox.CheckedChanged += new System.EventHandler(this.PlacementCheckBox_CheckedChanged);
            // 
            // ExportButton
            // 
            this.ExportButton.Enabled = false;
            this.ExportButton.Location = new System.Drawing.Point(336, 149);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(75, 23);
            this.ExportButton.TabIndex = 20;
            this.ExportButton.Text = "Export";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // PathTextBox
            // 
            this.PathTextBox.Location = new System.Drawing.Point(78, 3);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.Size = new System.Drawing.Size(288, 20);
            this.PathTextBox.TabIndex = 21;
            this.PathTextBox.TextChanged += new System.EventHandler(this.PathTextBox_TextChanged);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(372, 1);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(27, 23);
            this.BrowseButton.TabIndex = 22;
            this.BrowseButton.Text = "...";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // OffSetTextBox
            // 
            this.OffSetTextBox.Location = new System.Drawing.Point(78, 29);
            this.OffSetTextBox.Name = "OffSetTextBox";
            this.OffSetTextBox.Size = new System.Drawing.Size(34, 20);
            this.OffSetTextBox.TabIndex = 23;
            this.OffSetTextBox.TextChanged += new System.EventHandler(this.OffSetTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Destination:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "OffSet:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(118, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(214, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "(Used to increase or decrease the file index)";
            // 
            // ColourTextBox
            // 
            this.ColourTextBox.Location = new System.Drawing.Point(78, 105);
            this.ColourTextBox.Name = "ColourTextBox";
            this.ColourTextBox.ReadOnly = true;
            this.ColourTextBox.Size = new System.Drawing.Size(216, 20);
            this.ColourTextBox.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Back Colour:";
            // 
            // PickColourButton
            // 
            this.PickColourButton.Location = new System.Drawing.Point(300, 102);
            this.PickColourButton.Name = "PickColourButton";
            this.PickColourButton.Size = new System.Drawing.Size(46, 23);
            this.PickColourButton.TabIndex = 29;
            this.PickColourButton.Text = "Pick";
            this.PickColourButton.UseVisualStyleBackColor = true;
            this.PickColourButton.Click += new System.EventHandler(this.PickColourButton_Click);
            // 
            // ExportTimer
            // 
            this.ExportTimer.Enabled = true;
            this.ExportTimer.Interval = 1;
            this.ExportTimer.Tick += new System.EventHandler(this.ExportTimer_Tick);
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.ClearButton);
            this.ControlPanel.Controls.Add(this.label1);
            this.ControlPanel.Controls.Add(this.PickColourButton);
            this.ControlPanel.Controls.Add(this.BlankCheckBox);
            this.ControlPanel.Controls.Add(this.label4);
            this.ControlPanel.Controls.Add(this.PlacementCheckBox);
            this.ControlPanel.Controls.Add(this.ColourTextBox);
            this.ControlPanel.Controls.Add(this.PathTextBox);
            this.ControlPanel.Controls.Add(this.label3);
            this.ControlPanel.Controls.Add(this.BrowseButton);
            this.ControlPanel.Controls.Add(this.label2);
            this.ControlPanel.Controls.Add(this.OffSetTextBox);
            this.ControlPanel.Location = new System.Drawing.Point(12, 12);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(404, 131);
            this.ControlPanel.TabIndex = 30;
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(352, 102);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(47, 23);
            this.ClearButton.TabIndex = 30;
            this.ClearButton.Text = "Clear";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 208);
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.ProgressBar);
            this.Name = "ExportForm";
            this.Text = "Mass Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportForm_FormClosing);
            this.ControlPanel.ResumeLayout(false);
            this.ControlPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FolderBrowserDialog FolderDialog;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.CheckBox BlankCheckBox;
        private System.Windows.Forms.CheckBox PlacementCheckBox;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.TextBox OffSetTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColorDialog ColourDialog;
        private System.Windows.Forms.TextBox ColourTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button PickColourButton;
        private System.Windows.Forms.Timer ExportTimer;
        private System.Windows.Forms.Panel ControlPanel;
        private System.Windows.Forms.Button ClearButton;
    }
}
