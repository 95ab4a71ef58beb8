namespace LanreTra
{
    partial class MainForm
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSideAName = new System.Windows.Forms.Label();
            this.buttonNudgeOpenA = new System.Windows.Forms.Button();
            this.buttonNudgeCloseA = new System.Windows.Forms.Button();
            this.buttonFullOpenA = new System.Windows.Forms.Button();
            this.buttonFullCloseA = new System.Windows.Forms.Button();
            this.buttonNudgeOpenB = new System.Windows.Forms.Button();
            this.buttonNudgeCloseB = new System.Windows.Forms.Button();
            this.buttonFullOpenB = new System.Windows.Forms.Button();
            this.buttonFullCloseB = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.panelSideAControls = new System.Windows.Forms.Panel();
            this.labelStateA = new System.Windows.Forms.Label();
            this.labelActionA = new System.Windows.Forms.Label();
            this.buttonStopA = new System.Windows.Forms.Button();
            this.labelStateB = new System.Windows.Forms.Label();
            this.labelActionB = new System.Windows.Forms.Label();
            this.buttonStopB = new System.Windows.Forms.Button();
            this.panelSideBControls = new System.Windows.Forms.Panel();
            this.labelSideBName = new System.Windows.Forms.Label();
            this.buttonOpenBothShutters = new System.Windows.Forms.Button();
            this.buttonCloseBothShutters = new System.Windows.Forms.Button();
            this.buttonStopAll = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelSideAControls.SuspendLayout();
            this.panelSideBControls.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(51, 27);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(146, 21);
            this.comboBoxPort.TabIndex = 0;
            this.comboBoxPort.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPort_SelectionChangeCommitted);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(16, 54);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = "&Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(122, 54);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 1;
            this.buttonDisconnect.Text = "&Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Port:";
            // 
            // labelSideAName
            // 
            this.labelSideAName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSideAName.Location = new System.Drawing.Point(3, 0);
            this.labelSideAName.Name = "labelSideAName";
            this.labelSideAName.Size = new System.Drawing.Size(81, 45);
            this.labelSideAName.TabIndex = 2;
            this.labelSideAName.Text = "Side A";
            this.labelSideAName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonNudgeOpenA
            // 
            this.buttonNudgeOpenA.Location = new System.Drawing.Point(3, 105);
            this.buttonNudgeOpenA.Name = "buttonNudgeOpenA";
            this.buttonNudgeOpenA.Size = new System.Drawing.Size(75, 23);
            this.buttonNudgeOpenA.TabIndex = 3;
            this.buttonNudgeOpenA.Text = "Nudge open";
            this.buttonNudgeOpenA.UseVisualStyleBackColor = true;
            this.buttonNudgeOpenA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeOpenA_MouseDown);
            this.buttonNudgeOpenA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeOpenA_MouseUp);
            // 
            // buttonNudgeCloseA
            // 
            this.buttonNudgeCloseA.Location = new System.Drawing.Point(3, 134);
            this.buttonNudgeCloseA.Name = "buttonNudgeCloseA";
            this.buttonNudgeCloseA.Size = new System.Drawing.Size(75, 23);
            this.buttonNudgeCloseA.TabIndex = 3;
            this.buttonNudgeCloseA.Text = "Nudge close";
            this.buttonNudgeCloseA.UseVisualStyleBackColor = true;
            this.buttonNudgeCloseA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeCloseA_MouseDown);
            this.buttonNudgeCloseA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeCloseA_MouseUp);
            // 
            // buttonFullOpenA
            // 
            this.buttonFullOpenA.Location = new System.Drawing.Point(3, 163);
            this.buttonFullOpenA.Name = "buttonFullOpenA";
            this.buttonFullOpenA.Size = new System.Drawing.Size(75, 23);
            this.buttonFullOpenA.TabIndex = 3;
            this.buttonFullOpenA.Text = "Full open";
            this.buttonFullOpenA.UseVisualStyleBackColor = true;
            this.buttonFullOpenA.Click += new System.EventHandler(this.ButtonFullOpenA_Click);
            // 
            // buttonFullCloseA
            // 
            this.buttonFullCloseA.Location = new System.Drawing.Point(3, 192);
            this.buttonFullCloseA.Name = "buttonFullCloseA";
            this.buttonFullCloseA.Size = new System.Drawing.Size(75, 23);
            this.buttonFullCloseA.TabIndex = 3;
            this.buttonFullCloseA.Text = "Full close";
            this.buttonFullCloseA.UseVisualStyleBackColor = true;
            this.buttonFullCloseA.Click += new System.EventHandler(this.ButtonFullCloseA_Click);
            // 
            // buttonNudgeOpenB
            // 
            this.buttonNudgeOpenB.Location = new System.Drawing.Point(3, 105);
            this.buttonNudgeOpenB.Name = "buttonNudgeOpenB";
            this.buttonNudgeOpenB.Size = new System.Drawing.Size(75, 23);
            this.buttonNudgeOpenB.TabIndex = 3;
            this.buttonNudgeOpenB.Text = "Nudge open";
            this.buttonNudgeOpenB.UseVisualStyleBackColor = true;
            this.buttonNudgeOpenB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeOpenB_MouseDown);
            this.buttonNudgeOpenB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeOpenB_MouseUp);
            // 
            // buttonNudgeCloseB
            // 
            this.buttonNudgeCloseB.Location = new System.Drawing.Point(3, 134);
            this.buttonNudgeCloseB.Name = "buttonNudgeCloseB";
            this.buttonNudgeCloseB.Size = new System.Drawing.Size(75, 23);
            this.buttonNudgeCloseB.TabIndex = 3;
            this.buttonNudgeCloseB.Text = "Nudge close";
            this.buttonNudgeCloseB.UseVisualStyleBackColor = true;
            this.buttonNudgeCloseB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeCloseB_MouseDown);
            this.buttonNudgeCloseB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonNudgeCloseB_MouseUp);
            // 
            // buttonFullOpenB
            // 
            this.buttonFullOpenB.Location = new System.Drawing.Point(3, 163);
            this.buttonFullOpenB.Name = "buttonFullOpenB";
            this.buttonFullOpenB.Size = new System.Drawing.Size(75, 23);
            this.buttonFullOpenB.TabIndex = 3;
            this.buttonFullOpenB.Text = "Full open";
            this.buttonFullOpenB.UseVisualStyleBackColor = true;
            this.buttonFullOpenB.Click += new System.EventHandler(this.ButtonFullOpenB_Click);
            // 
            // buttonFullCloseB
            // 
            this.buttonFullCloseB.Location = new System.Drawing.Point(3, 192);
            this.buttonFullCloseB.Name = "buttonFullCloseB";
            this.buttonFullCloseB.Size = new System.Drawing.Size(75, 23);
            this.buttonFullCloseB.TabIndex = 3;
            this.buttonFullCloseB.Text = "Full close";
            this.buttonFullCloseB.UseVisualStyleBackColor = true;
            this.buttonFullCloseB.Click += new System.EventHandler(this.ButtonFullCloseB_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // panelSideAControls
            // 
            this.panelSideAControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(216)))), ((int)(((byte)(239)))));
            this.panelSideAControls.Controls.Add(this.labelStateA);
            this.panelSideAControls.Controls.Add(this.labelActionA);
            this.panelSideAControls.Controls.Add(this.labelSideAName);
            this.panelSideAControls.Controls.Add(this.buttonStopA);
            this.panelSideAControls.Controls.Add(this.buttonFullCloseA);
            this.panelSideAControls.Controls.Add(this.buttonNudgeOpenA);
            this.panelSideAControls.Controls.Add(this.buttonFullOpenA);
            this.panelSideAControls.Controls.Add(this.buttonNudgeCloseA);
            this.panelSideAControls.Location = new System.Drawing.Point(16, 170);
            this.panelSideAControls.Name = "panelSideAControls";
            this.panelSideAControls.Size = new System.Drawing.Size(85, 252);
            this.panelSideAControls.TabIndex = 4;
            // 
            // labelStateA
            // 
            this.labelStateA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStateA.Location = new System.Drawing.Point(3, 45);
            this.labelStateA.Name = "labelStateA";
            this.labelStateA.Size = new System.Drawing.Size(75, 23);
            this.labelStateA.TabIndex = 2;
            this.labelStateA.Text = "Stopped";
            this.labelStateA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelActionA
            // 
            this.labelActionA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActionA.Location = new System.Drawing.Point(3, 68);
            this.labelActionA.Name = "labelActionA";
            this.labelActionA.Size = new System.Drawing.Size(75, 23);
            this.labelActionA.TabIndex = 2;
            this.labelActionA.Text = "Stopped";
            this.labelActionA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonStopA
            // 
            this.buttonStopA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStopA.ForeColor = System.Drawing.Color.Red;
            this.buttonStopA.Location = new System.Drawing.Point(3, 221);
            this.buttonStopA.Name = "buttonStopA";
            this.buttonStopA.Size = new System.Drawing.Size(75, 23);
            this.buttonStopA.TabIndex = 3;
            this.buttonStopA.Text = "STOP";
            this.buttonStopA.UseVisualStyleBackColor = true;
            this.buttonStopA.Click += new System.EventHandler(this.ButtonStopA_Click);
            // 
            // labelStateB
            // 
            this.labelStateB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStateB.Location = new System.Drawing.Point(3, 45);
            this.labelStateB.Name = "labelStateB";
            this.labelStateB.Size = new System.Drawing.Size(75, 23);
            this.labelStateB.TabIndex = 2;
            this.labelStateB.Text = "Stopped";
            this.labelStateB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelActionB
            // 
            this.labelActionB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActionB.Location = new System.Drawing.Point(3, 68);
            this.labelActionB.Name = "labelActionB";
            this.labelActionB.Size = new System.Drawing.Size(75, 23);
            this.labelActionB.TabIndex = 2;
            this.labelActionB.Text = "Stopped";
            this.labelActionB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonStopB
            // 
            this.buttonStopB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStopB.ForeColor = System.Drawing.Color.Red;
            this.buttonStopB.Location = new System.Drawing.Point(3, 221);
            this.buttonStopB.Name = "buttonStopB";
            this.buttonStopB.Size = new System.Drawing.Size(75, 23);
            this.buttonStopB.TabIndex = 3;
            this.buttonStopB.Text = "STOP";
            this.buttonStopB.UseVisualStyleBackColor = true;
            this.buttonStopB.Click += new System.EventHandler(this.ButtonStopB_Click);
            // 
            // panelSideBControls
            // 
            this.panelSideBControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(216)))), ((int)(((byte)(239)))));
            this.panelSideBControls.Controls.Add(this.labelSideBName);
            this.panelSideBControls.Controls.Add(this.labelStateB);
            this.panelSideBControls.Controls.Add(this.labelActionB);
            this.panelSideBControls.Controls.Add(this.buttonNudgeOpenB);
            this.panelSideBControls.Controls.Add(this.buttonFullCloseB);
            this.panelSideBControls.Controls.Add(this.buttonFullOpenB);
            this.panelSideBControls.Controls.Add(this.buttonNudgeCloseB);
            this.panelSideBControls.Controls.Add(this.buttonStopB);
            this.panelSideBControls.Location = new System.Drawing.Point(110, 170);
            this.panelSideBControls.Name = "panelSideBControls";
            this.panelSideBControls.Size = new System.Drawing.Size(87, 252);
            this.panelSideBControls.TabIndex = 6;
            // 
            // labelSideBName
            // 
            this.labelSideBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSideBName.Location = new System.Drawing.Point(0, 0);
            this.labelSideBName.Name = "labelSideBName";
            this.labelSideBName.Size = new System.Drawing.Size(81, 45);
            this.labelSideBName.TabIndex = 2;
            this.labelSideBName.Text = "Side B";
            this.labelSideBName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOpenBothShutters
            // 
            this.buttonOpenBothShutters.Location = new System.Drawing.Point(16, 83);
            this.buttonOpenBothShutters.Name = "buttonOpenBothShutters";
            this.buttonOpenBothShutters.Size = new System.Drawing.Size(182, 23);
            this.buttonOpenBothShutters.TabIndex = 7;
            this.buttonOpenBothShutters.Text = "Open Both";
            this.buttonOpenBothShutters.UseVisualStyleBackColor = true;
            this.buttonOpenBothShutters.Click += new System.EventHandler(this.ButtonOpenBothShutters_Click);
            // 
            // buttonCloseBothShutters
            // 
            this.buttonCloseBothShutters.Location = new System.Drawing.Point(16, 112);
            this.buttonCloseBothShutters.Name = "buttonCloseBothShutters";
            this.buttonCloseBothShutters.Size = new System.Drawing.Size(182, 23);
            this.buttonCloseBothShutters.TabIndex = 7;
            this.buttonCloseBothShutters.Text = "Close Both";
            this.buttonCloseBothShutters.UseVisualStyleBackColor = true;
            this.buttonCloseBothShutters.Click += new System.EventHandler(this.ButtonCloseBothShutters_Click);
            // 
            // buttonStopAll
            // 
            this.buttonStopAll.BackColor = System.Drawing.Color.Red;
            this.buttonStopAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStopAll.ForeColor = System.Drawing.Color.White;
            this.buttonStopAll.Location = new System.Drawing.Point(16, 141);
            this.buttonStopAll.Name = "buttonStopAll";
            this.buttonStopAll.Size = new System.Drawing.Size(182, 23);
            this.buttonStopAll.TabIndex = 7;
            this.buttonStopAll.Text = "STOP ALL";
            this.buttonStopAll.UseVisualStyleBackColor = false;
            this.buttonStopAll.Click += new System.EventHandler(this.ButtonStopAll_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(210, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.logsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.programToolStripMenuItem.Text = "&Program";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.settingsToolStripMenuItem.Text = "&Settings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.SettingsToolStripMenuItem_Click);
            // 
            // logsToolStripMenuItem
            // 
            this.logsToolStripMenuItem.Name = "logsToolStripMenuItem";
            this.logsToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.logsToolStripMenuItem.Text = "&Logs...";
            this.logsToolStripMenuItem.Click += new System.EventHandler(this.LogsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 433);
            this.Controls.Add(this.buttonStopAll);
            this.Controls.Add(this.buttonCloseBothShutters);
            this.Controls.Add(this.buttonOpenBothShutters);
            this.Controls.Add(this.panelSideBControls);
            this.Controls.Add(this.panelSideAControls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.comboBoxPort);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "AlroTec Control";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panelSideAControls.ResumeLayout(false);
            this.panelSideBControls.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Button buttonStopAll;
        private System.Windows.Forms.Button buttonCloseBothShutters;
        private System.Windows.Forms.Button buttonOpenBothShutters;
        private System.Windows.Forms.Panel panelSideBControls;
        private System.Windows.Forms.Label labelStateB;
        private System.Windows.Forms.Label labelStateA;
        private System.Windows.Forms.Label labelActionB;
        private System.Windows.Forms.Label labelActionA;
        private System.Windows.Forms.Button buttonStopA;
        private System.Windows.Forms.Button buttonStopB;
        private System.Windows.Forms.Panel panelSideAControls;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonFullCloseB;
        private System.Windows.Forms.Button buttonFullOpenB;
        private System.Windows.Forms.Button buttonNudgeCloseB;
        private System.Windows.Forms.Button buttonNudgeOpenB;
        private System.Windows.Forms.Button buttonFullCloseA;
        private System.Windows.Forms.Button buttonFullOpenA;
        private System.Windows.Forms.Button buttonNudgeCloseA;
        private System.Windows.Forms.Button buttonNudgeOpenA;
        private System.Windows.Forms.Label labelSideBName;
        private System.Windows.Forms.Label labelSideAName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.ComboBox comboBoxPort;
    }
}
