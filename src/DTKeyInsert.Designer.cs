namespace DT_StandAloneLizensierung
{
    partial class DTKeyInsert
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTKeyInsert));
            this.lbl_GeneratedKey = new System.Windows.Forms.Label();
            this.lbl_anforderungskey = new System.Windows.Forms.Label();
            this.lbl_Programmname = new System.Windows.Forms.Label();
            this.txt_GenerateKey = new System.Windows.Forms.TextBox();
            this.txt_Anforderungskey = new System.Windows.Forms.TextBox();
            this.txt_Programmname = new System.Windows.Forms.TextBox();
            this.cmd_Generate = new System.Windows.Forms.Button();
            this.cmd_cancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.llb_dtLink = new System.Windows.Forms.LinkLabel();
            this.lbl_cod = new System.Windows.Forms.TextBox();
            this.llb_cod = new System.Windows.Forms.LinkLabel();
            this.lbl_dt_description = new System.Windows.Forms.TextBox();
            this.img_dtlogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_dtlogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_GeneratedKey
            // 
            this.lbl_GeneratedKey.AutoSize = true;
            this.lbl_GeneratedKey.Location = new System.Drawing.Point(7, 67);
            this.lbl_GeneratedKey.Name = "lbl_GeneratedKey";
            this.lbl_GeneratedKey.Size = new System.Drawing.Size(88, 13);
            this.lbl_GeneratedKey.TabIndex = 14;
            this.lbl_GeneratedKey.Text = "Lizenzierungskey";
            // 
            // lbl_anforderungskey
            // 
            this.lbl_anforderungskey.AutoSize = true;
            this.lbl_anforderungskey.Location = new System.Drawing.Point(7, 41);
            this.lbl_anforderungskey.Name = "lbl_anforderungskey";
            this.lbl_anforderungskey.Size = new System.Drawing.Size(87, 13);
            this.lbl_anforderungskey.TabIndex = 13;
            this.lbl_anforderungskey.Text = "Anforderungskey";
            // 
            // lbl_Programmname
            // 
            this.lbl_Programmname.AutoSize = true;
            this.lbl_Programmname.Location = new System.Drawing.Point(7, 12);
            this.lbl_Programmname.Name = "lbl_Programmname";
            this.lbl_Programmname.Size = new System.Drawing.Size(59, 13);
            this.lbl_Programmname.TabIndex = 12;
            this.lbl_Programmname.Text = "Tool-Name";
            // 
            // txt_GenerateKey
            // 
            this.txt_GenerateKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txt_GenerateKey.Location = new System.Drawing.Point(105, 64);
            this.txt_GenerateKey.Name = "txt_GenerateKey";
            this.txt_GenerateKey.Size = new System.Drawing.Size(180, 20);
            this.txt_GenerateKey.TabIndex = 11;
            // 
            // txt_Anforderungskey
            // 
            this.txt_Anforderungskey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txt_Anforderungskey.Location = new System.Drawing.Point(105, 38);
            this.txt_Anforderungskey.Name = "txt_Anforderungskey";
            this.txt_Anforderungskey.Size = new System.Drawing.Size(180, 20);
            this.txt_Anforderungskey.TabIndex = 10;
            // 
            // txt_Programmname
            // 
            this.txt_Programmname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txt_Programmname.Location = new System.Drawing.Point(105, 12);
            this.txt_Programmname.Name = "txt_Programmname";
            this.txt_Programmname.Size = new System.Drawing.Size(180, 20);
            this.txt_Programmname.TabIndex = 9;
            // 
            // cmd_Generate
            // 
            this.cmd_Generate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_Generate.Location = new System.Drawing.Point(196, 245);
            this.cmd_Generate.Name = "cmd_Generate";
            this.cmd_Generate.Size = new System.Drawing.Size(89, 26);
            this.cmd_Generate.TabIndex = 8;
            this.cmd_Generate.Text = "Lizenzieren";
            this.cmd_Generate.UseVisualStyleBackColor = true;
            this.cmd_Generate.Click += new System.EventHandler(this.cmd_Generate_Click);
            // 
            // cmd_cancel
            // 
            this.cmd_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancel.Location = new System.Drawing.Point(10, 245);
            this.cmd_cancel.Name = "cmd_cancel";
            this.cmd_cancel.Size = new System.Drawing.Size(91, 26);
            this.cmd_cancel.TabIndex = 15;
            this.cmd_cancel.Text = "Abbrechen";
            this.cmd_cancel.UseVisualStyleBackColor = true;
            this.cmd_cancel.Click += new System.EventHandler(this.cmd_cancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 156);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // llb_dtLink
            // 
            this.llb_dtLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llb_dtLink.AutoSize = true;
            this.llb_dtLink.Location = new System.Drawing.Point(205, 133);
            this.llb_dtLink.Name = "llb_dtLink";
            this.llb_dtLink.Size = new System.Drawing.Size(80, 13);
            this.llb_dtLink.TabIndex = 18;
            this.llb_dtLink.TabStop = true;
            this.llb_dtLink.Text = "www.product-site.example";
            this.llb_dtLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_dtLink_LinkClicked);
            // 
            // lbl_cod
            // 
            this.lbl_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_cod.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_cod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_cod.Location = new System.Drawing.Point(105, 156);
            this.lbl_cod.Multiline = true;
            this.lbl_cod.Name = "lbl_cod";
            this.lbl_cod.ReadOnly = true;
            this.lbl_cod.Size = new System.Drawing.Size(120, 34);
            this.lbl_cod.TabIndex = 20;
            this.lbl_cod.Text = "Muster Software GmbH\r\n+49 (0) 123 / 456 78 90";
            // 
            // llb_cod
            // 
            this.llb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llb_cod.AutoSize = true;
            this.llb_cod.Location = new System.Drawing.Point(203, 181);
            this.llb_cod.Name = "llb_cod";
            this.llb_cod.Size = new System.Drawing.Size(82, 13);
            this.llb_cod.TabIndex = 21;
            this.llb_cod.TabStop = true;
            this.llb_cod.Text = "www.vendor-site.example";
            this.llb_cod.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_cod_LinkClicked);
            // 
            // lbl_dt_description
            // 
            this.lbl_dt_description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_dt_description.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_dt_description.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_dt_description.Location = new System.Drawing.Point(105, 91);
            this.lbl_dt_description.Multiline = true;
            this.lbl_dt_description.Name = "lbl_dt_description";
            this.lbl_dt_description.ReadOnly = true;
            this.lbl_dt_description.Size = new System.Drawing.Size(180, 39);
            this.lbl_dt_description.TabIndex = 17;
            this.lbl_dt_description.Text = "Den Lizenzierungscode erhalten Sie\r\nnach erfolgreicher Registrierung\r\nauf der DT" +
                "-Website";
            // 
            // img_dtlogo
            // 
            this.img_dtlogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.img_dtlogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.img_dtlogo.Image = global::DT_StandAloneLizensierung.Properties.Resources.Logo_D_Tools;
            this.img_dtlogo.Location = new System.Drawing.Point(10, 91);
            this.img_dtlogo.Name = "img_dtlogo";
            this.img_dtlogo.Size = new System.Drawing.Size(85, 52);
            this.img_dtlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.img_dtlogo.TabIndex = 16;
            this.img_dtlogo.TabStop = false;
            this.img_dtlogo.Click += new System.EventHandler(this.img_dtlogo_Click);
            // 
            // DTKeyInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 283);
            this.Controls.Add(this.llb_cod);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.llb_dtLink);
            this.Controls.Add(this.lbl_cod);
            this.Controls.Add(this.lbl_dt_description);
            this.Controls.Add(this.img_dtlogo);
            this.Controls.Add(this.cmd_cancel);
            this.Controls.Add(this.lbl_GeneratedKey);
            this.Controls.Add(this.lbl_anforderungskey);
            this.Controls.Add(this.lbl_Programmname);
            this.Controls.Add(this.txt_GenerateKey);
            this.Controls.Add(this.txt_Anforderungskey);
            this.Controls.Add(this.txt_Programmname);
            this.Controls.Add(this.cmd_Generate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(305, 317);
            this.Name = "DTKeyInsert";
            this.Text = "DT-Lizenzieren";
            this.Load += new System.EventHandler(this.DTKeyInsert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_dtlogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_GeneratedKey;
        private System.Windows.Forms.Label lbl_anforderungskey;
        private System.Windows.Forms.Label lbl_Programmname;
        private System.Windows.Forms.TextBox txt_GenerateKey;
        private System.Windows.Forms.TextBox txt_Anforderungskey;
        private System.Windows.Forms.TextBox txt_Programmname;
        private System.Windows.Forms.Button cmd_Generate;
        private System.Windows.Forms.Button cmd_cancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel llb_dtLink;
        private System.Windows.Forms.TextBox lbl_cod;
        private System.Windows.Forms.LinkLabel llb_cod;
        private System.Windows.Forms.TextBox lbl_dt_description;
        private System.Windows.Forms.PictureBox img_dtlogo;

    }
}
