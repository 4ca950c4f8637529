namespace EEdit2
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportATVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CeaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sPALocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aardvarkWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aardvarkReadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeViaServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readViaServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssReadMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssError = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsError = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tcTop = new System.Windows.Forms.TabControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripEdit = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.CeaToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.HelpToolStripMenuItem,
            this.testToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(3, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(938, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportATVToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.ToolTipText = "Brings up file menus";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exportATVToolStripMenuItem
            // 
            this.exportATVToolStripMenuItem.Enabled = false;
            this.exportATVToolStripMenuItem.Name = "exportATVToolStripMenuItem";
            this.exportATVToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exportATVToolStripMenuItem.Text = "Export ATV...";
            this.exportATVToolStripMenuItem.Click += new System.EventHandler(this.exportATVToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // CeaToolStripMenuItem
            // 
            this.CeaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addBlockToolStripMenuItem,
            this.deleteBlockToolStripMenuItem,
            this.sPALocationToolStripMenuItem});
            this.CeaToolStripMenuItem.Enabled = false;
            this.CeaToolStripMenuItem.Name = "CeaToolStripMenuItem";
            this.CeaToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.CeaToolStripMenuItem.Text = "CEA";
            this.CeaToolStripMenuItem.ToolTipText = "CEA block controls";
            // 
            // addBlockToolStripMenuItem
            // 
            this.addBlockToolStripMenuItem.Enabled = false;
            this.addBlockToolStripMenuItem.Name = "addBlockToolStripMenuItem";
            this.addBlockToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addBlockToolStripMenuItem.Text = "Add Block";
            this.addBlockToolStripMenuItem.Click += new System.EventHandler(this.addBlockToolStripMenuItem_Click);
            // 
            // deleteBlockToolStripMenuItem
            // 
            this.deleteBlockToolStripMenuItem.Enabled = false;
            this.deleteBlockToolStripMenuItem.Name = "deleteBlockToolStripMenuItem";
            this.deleteBlockToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.deleteBlockToolStripMenuItem.Text = "Delete Block";
            this.deleteBlockToolStripMenuItem.Click += new System.EventHandler(this.deleteBlockToolStripMenuItem_Click);
            // 
            // sPALocationToolStripMenuItem
            // 
            this.sPALocationToolStripMenuItem.Enabled = false;
            this.sPALocationToolStripMenuItem.Name = "sPALocationToolStripMenuItem";
            this.sPALocationToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.sPALocationToolStripMenuItem.Text = "SPA_Location";
            this.sPALocationToolStripMenuItem.Click += new System.EventHandler(this.sPALocationToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rawToolStripMenuItem,
            this.aardvarkWriteToolStripMenuItem,
            this.aardvarkReadToolStripMenuItem,
            this.writeViaServerToolStripMenuItem,
            this.readViaServerToolStripMenuItem,
            this.scriptToolStripMenuItem1});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "EDID";
            this.toolsToolStripMenuItem.ToolTipText = "Tools";
            // 
            // rawToolStripMenuItem
            // 
            this.rawToolStripMenuItem.Name = "rawToolStripMenuItem";
            this.rawToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.rawToolStripMenuItem.Text = "Raw";
            this.rawToolStripMenuItem.ToolTipText = "Opens saved data in external editor";
            this.rawToolStripMenuItem.Click += new System.EventHandler(this.rawToolStripMenuItem_Click);
            // 
            // aardvarkWriteToolStripMenuItem
            // 
            this.aardvarkWriteToolStripMenuItem.Name = "aardvarkWriteToolStripMenuItem";
            this.aardvarkWriteToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.aardvarkWriteToolStripMenuItem.Text = "Aardvark write";
            this.aardvarkWriteToolStripMenuItem.ToolTipText = "Aardvark write";
            this.aardvarkWriteToolStripMenuItem.Click += new System.EventHandler(this.aardvarkWriteToolStripMenuItem_Click);
            // 
            // aardvarkReadToolStripMenuItem
            // 
            this.aardvarkReadToolStripMenuItem.Name = "aardvarkReadToolStripMenuItem";
            this.aardvarkReadToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.aardvarkReadToolStripMenuItem.Text = "Aardvark read";
            this.aardvarkReadToolStripMenuItem.ToolTipText = "Aardvark read";
            this.aardvarkReadToolStripMenuItem.Click += new System.EventHandler(this.aardvarkReadToolStripMenuItem_Click);
            // 
            // writeViaServerToolStripMenuItem
            // 
            this.writeViaServerToolStripMenuItem.Name = "writeViaServerToolStripMenuItem";
            this.writeViaServerToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.writeViaServerToolStripMenuItem.Text = "Server write";
            this.writeViaServerToolStripMenuItem.ToolTipText = "Write EDID data using AVESServer";
            this.writeViaServerToolStripMenuItem.Click += new System.EventHandler(this.writeViaServerToolStripMenuItem_Click);
            // 
            // readViaServerToolStripMenuItem
            // 
            this.readViaServerToolStripMenuItem.Name = "readViaServerToolStripMenuItem";
            this.readViaServerToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.readViaServerToolStripMenuItem.Text = "Server read";
            this.readViaServerToolStripMenuItem.ToolTipText = "Read EDID data using AVESServer";
            this.readViaServerToolStripMenuItem.Click += new System.EventHandler(this.readViaServerToolStripMenuItem_Click);
            // 
            // scriptToolStripMenuItem1
            // 
            this.scriptToolStripMenuItem1.Name = "scriptToolStripMenuItem1";
            this.scriptToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.scriptToolStripMenuItem1.Text = "Script";
            this.scriptToolStripMenuItem1.ToolTipText = "Output script file";
            this.scriptToolStripMenuItem1.Click += new System.EventHandler(this.scriptToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            this.HelpToolStripMenuItem.ToolTipText = "Help file";
            this.HelpToolStripMenuItem.Click += new System.EventHandler(this.HelpToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Enabled = false;
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.testToolStripMenuItem.Text = "test";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssStatus,
            this.tssReadMode,
            this.tssError,
            this.toolStripStatusLabel2,
            this.tsError});
            this.statusStrip1.Location = new System.Drawing.Point(3, 538);
            this.statusStrip1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(938, 24);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssStatus
            // 
            this.tssStatus.AutoSize = false;
            this.tssStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tssStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssStatus.Name = "tssStatus";
            this.tssStatus.Size = new System.Drawing.Size(120, 19);
            this.tssStatus.Text = "Idle";
            this.tssStatus.ToolTipText = "Current activivity";
            // 
            // tssReadMode
            // 
            this.tssReadMode.AutoSize = false;
            this.tssReadMode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssReadMode.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tssReadMode.Name = "tssReadMode";
            this.tssReadMode.Size = new System.Drawing.Size(100, 19);
            this.tssReadMode.Text = "  ";
            this.tssReadMode.ToolTipText = "Edit mode";
            // 
            // tssError
            // 
            this.tssError.BackColor = System.Drawing.Color.MistyRose;
            this.tssError.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tssError.Name = "tssError";
            this.tssError.Size = new System.Drawing.Size(626, 19);
            this.tssError.Spring = true;
            this.tssError.ToolTipText = "Last operation error information";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(77, 19);
            this.toolStripStatusLabel2.Text = "unconnected";
            this.toolStripStatusLabel2.ToolTipText = "Connection method";
            // 
            // tsError
            // 
            this.tsError.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tsError.Name = "tsError";
            this.tsError.Size = new System.Drawing.Size(0, 19);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tcTop
            // 
            this.tcTop.Location = new System.Drawing.Point(39, 52);
            this.tcTop.Name = "tcTop";
            this.tcTop.SelectedIndex = 0;
            this.tcTop.Size = new System.Drawing.Size(480, 163);
            this.tcTop.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCheck,
            this.toolStripEdit});
            this.toolStrip1.Location = new System.Drawing.Point(3, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(938, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripCheck
            // 
            this.toolStripCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCheck.Image = global::EEdit2.Properties.Resources._38;
            this.toolStripCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCheck.Name = "toolStripCheck";
            this.toolStripCheck.Size = new System.Drawing.Size(23, 22);
            this.toolStripCheck.Text = "toolStripButton1";
            this.toolStripCheck.ToolTipText = "Check Data";
            this.toolStripCheck.Click += new System.EventHandler(this.CheckToolStripMenuItem_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripEdit.Image = global::EEdit2.Resource.Lock;
            this.toolStripEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(23, 22);
            this.toolStripEdit.Text = "toolStripButton1";
            this.toolStripEdit.ToolTipText = "Set Read/Write Mode";
            this.toolStripEdit.Click += new System.EventHandler(this.editToolStripMenuItem1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 562);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tcTop);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl tcTop;
        private System.Windows.Forms.ToolStripMenuItem CeaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tssStatus;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tssReadMode;
        private System.Windows.Forms.ToolStripStatusLabel tssError;
        private System.Windows.Forms.ToolStripMenuItem exportATVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sPALocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aardvarkWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aardvarkReadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scriptToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rawToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripCheck;
        private System.Windows.Forms.ToolStripButton toolStripEdit;
        private System.Windows.Forms.ToolStripMenuItem readViaServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeViaServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsError;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
    }
}
