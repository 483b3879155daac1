namespace DT_StandAloneLizensierung
{
    partial class DT_StandAloneLizensierung
    {
        private System.Windows.Forms.Button cmd_RegRe;
        private System.Windows.Forms.ListView lst_Lizenzen;
        private System.Windows.Forms.ColumnHeader DTSW;
        private System.Windows.Forms.ColumnHeader DTSWLIC;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem lizensierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deinstallierenToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader DTInstallationsort;
        private System.Windows.Forms.Button cmd_ende;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox img_dtlogo;
        private System.Windows.Forms.TextBox lbl_dt_description;
        private System.Windows.Forms.LinkLabel llb_dtLink;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel llb_cod;
        private System.Windows.Forms.TextBox lbl_cod;
        private System.Windows.Forms.Button cmd_getlicence;
        private System.Windows.Forms.Button cmd_deinstallieren;
        private System.Windows.Forms.Label lbl_Adminrechte;
        private System.Windows.Forms.StatusStrip sts;
        private System.Windows.Forms.ToolStripStatusLabel sts_label_gesamt;
        private System.Windows.Forms.ToolStripStatusLabel sts_label_Lizenzen;
        private System.Windows.Forms.ToolStripStatusLabel sts_label_test;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DT_StandAloneLizensierung));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lizensierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deinstallierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmd_ende = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.img_dtlogo = new System.Windows.Forms.PictureBox();
            this.cmd_RegRe = new System.Windows.Forms.Button();
            this.lst_Lizenzen = new System.Windows.Forms.ListView();
            this.DTSW = new System.Windows.Forms.ColumnHeader();
            this.DTSWLIC = new System.Windows.Forms.ColumnHeader();
            this.DTInstallationsort = new System.Windows.Forms.ColumnHeader();
            this.lbl_dt_description = new System.Windows.Forms.TextBox();
            this.llb_dtLink = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.llb_cod = new System.Windows.Forms.LinkLabel();
            this.lbl_cod = new System.Windows.Forms.TextBox();
            this.cmd_getlicence = new System.Windows.Forms.Button();
            this.cmd_deinstallieren = new System.Windows.Forms.Button();
            this.lbl_Adminrechte = new System.Windows.Forms.Label();
            this.sts = new System.Windows.Forms.StatusStrip();
            this.sts_label_gesamt = new System.Windows.Forms.ToolStripStatusLabel();
            this.sts_label_Lizenzen = new System.Windows.Forms.ToolStripStatusLabel();
            this.sts_label_test = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_dtlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.sts.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lizensierenToolStripMenuItem,
            this.deinstallierenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(150, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // lizensierenToolStripMenuItem
            // 
            this.lizensierenToolStripMenuItem.Name = "lizensierenToolStripMenuItem";
            this.lizensierenToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.lizensierenToolStripMenuItem.Text = "Lizenzieren";
            this.lizensierenToolStripMenuItem.Click += new System.EventHandler(this.lizensierenToolStripMenuItem_Click);
            // 
            // deinstallierenToolStripMenuItem
            // 
            this.deinstallierenToolStripMenuItem.Name = "deinstallierenToolStripMenuItem";
            this.deinstallierenToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.deinstallierenToolStripMenuItem.Text = "Deinstallieren";
            this.deinstallierenToolStripMenuItem.Click += new System.EventHandler(this.deinstallierenToolStripMenuItem_Click);
            // 
            // cmd_ende
            // 
            this.cmd_ende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ende.Location = new System.Drawing.Point(350, 418);
            this.cmd_ende.Name = "cmd_ende";
            this.cmd_ende.Size = new System.Drawing.Size(89, 22);
            this.cmd_ende.TabIndex = 2;
            this.cmd_ende.Text = "Beenden";
            this.cmd_ende.UseVisualStyleBackColor = true;
            this.cmd_ende.Click += new System.EventHandler(this.cmd_ende_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(362, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "D-Tools Lizenzübersicht - Rechte Maustaste zum Lizenzieren/Deinstallieren";
            // 
            // img_dtlogo
            // 
            this.img_dtlogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.img_dtlogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_dtlogo.Image = global::DT_StandAloneLizensierung.Properties.Resources.Logo_D_Tools;
            this.img_dtlogo.Location = new System.Drawing.Point(12, 293);
            this.img_dtlogo.Name = "img_dtlogo";
            this.img_dtlogo.Size = new System.Drawing.Size(136, 91);
            this.img_dtlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.img_dtlogo.TabIndex = 4;
            this.img_dtlogo.TabStop = false;
            this.img_dtlogo.Click += new System.EventHandler(this.img_dtlogo_Click);
            // 
            // cmd_RegRe
            // 
            this.cmd_RegRe.Image = ((System.Drawing.Image)(resources.GetObject("cmd_RegRe.Image")));
            this.cmd_RegRe.Location = new System.Drawing.Point(12, 9);
            this.cmd_RegRe.Name = "cmd_RegRe";
            this.cmd_RegRe.Size = new System.Drawing.Size(26, 26);
            this.cmd_RegRe.TabIndex = 0;
            this.cmd_RegRe.UseVisualStyleBackColor = true;
            this.cmd_RegRe.Click += new System.EventHandler(this.cmd_RegRe_Click);
            // 
            // lst_Lizenzen
            // 
            this.lst_Lizenzen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lst_Lizenzen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DTSW,
            this.DTSWLIC,
            this.DTInstallationsort});
            this.lst_Lizenzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lst_Lizenzen.Location = new System.Drawing.Point(12, 41);
            this.lst_Lizenzen.MultiSelect = false;
            this.lst_Lizenzen.Name = "lst_Lizenzen";
            this.lst_Lizenzen.Size = new System.Drawing.Size(429, 246);
            this.lst_Lizenzen.TabIndex = 1;
            this.lst_Lizenzen.UseCompatibleStateImageBehavior = false;
            this.lst_Lizenzen.View = System.Windows.Forms.View.Details;
            this.lst_Lizenzen.SelectedIndexChanged += new System.EventHandler(this.lst_Lizenzen_SelectedIndexChanged);
            this.lst_Lizenzen.DoubleClick += new System.EventHandler(this.lst_Lizenzen_DoubleClick);
            this.lst_Lizenzen.Click += new System.EventHandler(this.lst_Lizenzen_Click);
            // 
            // DTSW
            // 
            this.DTSW.Tag = "DTSW";
            this.DTSW.Text = "Tool-Name";
            this.DTSW.Width = 140;
            // 
            // DTSWLIC
            // 
            this.DTSWLIC.Tag = "DTSWLIC";
            this.DTSWLIC.Text = "Lizenztyp";
            this.DTSWLIC.Width = 88;
            // 
            // DTInstallationsort
            // 
            this.DTInstallationsort.Text = "Installationsort";
            this.DTInstallationsort.Width = 167;
            // 
            // lbl_dt_description
            // 
            this.lbl_dt_description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_dt_description.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_dt_description.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_dt_description.Location = new System.Drawing.Point(154, 320);
            this.lbl_dt_description.Multiline = true;
            this.lbl_dt_description.Name = "lbl_dt_description";
            this.lbl_dt_description.ReadOnly = true;
            this.lbl_dt_description.Size = new System.Drawing.Size(277, 52);
            this.lbl_dt_description.TabIndex = 6;
            this.lbl_dt_description.Text = "Die D-Tools sind ein Projekt der Beispiel Software GmbH.\r\nUnter diesem Label werden Zu" +
                "satzprogramme für\r\nAutoCAD angeboten - sowohl Freeware als auch \r\nLizenzpflichtig" +
                "e Tools.";
            // 
            // llb_dtLink
            // 
            this.llb_dtLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llb_dtLink.AutoSize = true;
            this.llb_dtLink.Location = new System.Drawing.Point(151, 371);
            this.llb_dtLink.Name = "llb_dtLink";
            this.llb_dtLink.Size = new System.Drawing.Size(80, 13);
            this.llb_dtLink.TabIndex = 7;
            this.llb_dtLink.TabStop = true;
            this.llb_dtLink.Text = "www.toolsuite.example";
            this.llb_dtLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_dtLink_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 390);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(136, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // llb_cod
            // 
            this.llb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llb_cod.AutoSize = true;
            this.llb_cod.Location = new System.Drawing.Point(151, 427);
            this.llb_cod.Name = "llb_cod";
            this.llb_cod.Size = new System.Drawing.Size(82, 13);
            this.llb_cod.TabIndex = 10;
            this.llb_cod.TabStop = true;
            this.llb_cod.Text = "www.beispielsoft.example";
            this.llb_cod.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_cod_LinkClicked);
            // 
            // lbl_cod
            // 
            this.lbl_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_cod.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_cod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_cod.Location = new System.Drawing.Point(154, 390);
            this.lbl_cod.Multiline = true;
            this.lbl_cod.Name = "lbl_cod";
            this.lbl_cod.ReadOnly = true;
            this.lbl_cod.Size = new System.Drawing.Size(138, 28);
            this.lbl_cod.TabIndex = 9;
            this.lbl_cod.Text = "Beispiel Software GmbH\r\n+49 (0) 000 / 000 00 00";
            // 
            // cmd_getlicence
            // 
            this.cmd_getlicence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_getlicence.Enabled = false;
            this.cmd_getlicence.Location = new System.Drawing.Point(351, 293);
            this.cmd_getlicence.Name = "cmd_getlicence";
            this.cmd_getlicence.Size = new System.Drawing.Size(89, 22);
            this.cmd_getlicence.TabIndex = 11;
            this.cmd_getlicence.Text = "... lizenzieren";
            this.cmd_getlicence.UseVisualStyleBackColor = true;
            this.cmd_getlicence.Click += new System.EventHandler(this.cmd_getlicence_Click);
            // 
            // cmd_deinstallieren
            // 
            this.cmd_deinstallieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_deinstallieren.Enabled = false;
            this.cmd_deinstallieren.Location = new System.Drawing.Point(154, 293);
            this.cmd_deinstallieren.Name = "cmd_deinstallieren";
            this.cmd_deinstallieren.Size = new System.Drawing.Size(89, 22);
            this.cmd_deinstallieren.TabIndex = 12;
            this.cmd_deinstallieren.Text = "... deinstallieren";
            this.cmd_deinstallieren.UseVisualStyleBackColor = true;
            this.cmd_deinstallieren.Click += new System.EventHandler(this.cmd_deinstallieren_Click);
            // 
            // lbl_Adminrechte
            // 
            this.lbl_Adminrechte.AutoSize = true;
            this.lbl_Adminrechte.Location = new System.Drawing.Point(116, 22);
            this.lbl_Adminrechte.Name = "lbl_Adminrechte";
            this.lbl_Adminrechte.Size = new System.Drawing.Size(290, 13);
            this.lbl_Adminrechte.TabIndex = 13;
            this.lbl_Adminrechte.Text = "(Schreib- bzw. Löschen- Rechte in der Registry erforderlich.)";
            // 
            // sts
            // 
            this.sts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sts_label_gesamt,
            this.sts_label_Lizenzen,
            this.sts_label_test});
            this.sts.Location = new System.Drawing.Point(0, 446);
            this.sts.Name = "sts";
            this.sts.Size = new System.Drawing.Size(453, 22);
            this.sts.TabIndex = 14;
            this.sts.Text = "statusStrip1";
            // 
            // sts_label_gesamt
            // 
            this.sts_label_gesamt.Name = "sts_label_gesamt";
            this.sts_label_gesamt.Size = new System.Drawing.Size(135, 17);
            this.sts_label_gesamt.Spring = true;
            this.sts_label_gesamt.Text = "Gesamt: ";
            this.sts_label_gesamt.ToolTipText = "DT-Lizenzen gesamt";
            // 
            // sts_label_Lizenzen
            // 
            this.sts_label_Lizenzen.Name = "sts_label_Lizenzen";
            this.sts_label_Lizenzen.Size = new System.Drawing.Size(135, 17);
            this.sts_label_Lizenzen.Spring = true;
            this.sts_label_Lizenzen.Text = "Lizenzen: ";
            this.sts_label_Lizenzen.ToolTipText = "Anzahl Lizenzen";
            // 
            // sts_label_test
            // 
            this.sts_label_test.Name = "sts_label_test";
            this.sts_label_test.Size = new System.Drawing.Size(135, 17);
            this.sts_label_test.Spring = true;
            this.sts_label_test.Text = "Testversionen: ";
            this.sts_label_test.ToolTipText = "Testversionen";
            // 
            // DT_StandAloneLizensierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 468);
            this.Controls.Add(this.sts);
            this.Controls.Add(this.lbl_Adminrechte);
            this.Controls.Add(this.cmd_deinstallieren);
            this.Controls.Add(this.cmd_getlicence);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.llb_dtLink);
            this.Controls.Add(this.lbl_cod);
            this.Controls.Add(this.llb_cod);
            this.Controls.Add(this.lbl_dt_description);
            this.Controls.Add(this.img_dtlogo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmd_ende);
            this.Controls.Add(this.cmd_RegRe);
            this.Controls.Add(this.lst_Lizenzen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(453, 309);
            this.Name = "DT_StandAloneLizensierung";
            this.Text = "DT-StandAloneLizenzierung";
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.img_dtlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.sts.ResumeLayout(false);
            this.sts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
