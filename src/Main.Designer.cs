namespace TCPReader
{
    partial class Main
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tcpgpb01 = new System.Windows.Forms.GroupBox();
            this.tcptxt00 = new System.Windows.Forms.TextBox();
            this.tcplab01 = new System.Windows.Forms.Label();
            this.tcptxt10 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt09 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt08 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt07 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt06 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt05 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt04 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt03 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt02 = new IPAddressControlLib.IPAddressControl();
            this.tcptxt01 = new IPAddressControlLib.IPAddressControl();
            this.tcpgpb02 = new System.Windows.Forms.GroupBox();
            this.tcpltb01 = new System.Windows.Forms.ListBox();
            this.tcpbtt01 = new System.Windows.Forms.Button();
            this.tcptimer01 = new System.Windows.Forms.Timer(this.components);
            this.tcpdgv01 = new System.Windows.Forms.DataGridView();
            this.tcpdgv_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpdgv_SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpdgv_Ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpdgv_DI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpdgv_DO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpdgv_TUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpdgv_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpgpb01.SuspendLayout();
            this.tcpgpb02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcpdgv01)).BeginInit();
            this.SuspendLayout();
            // 
            // tcpgpb01
            // 
            this.tcpgpb01.Controls.Add(this.tcptxt00);
            this.tcpgpb01.Controls.Add(this.tcplab01);
            this.tcpgpb01.Controls.Add(this.tcptxt10);
            this.tcpgpb01.Controls.Add(this.tcptxt09);
            this.tcpgpb01.Controls.Add(this.tcptxt08);
            this.tcpgpb01.Controls.Add(this.tcptxt07);
            this.tcpgpb01.Controls.Add(this.tcptxt06);
            this.tcpgpb01.Controls.Add(this.tcptxt05);
            this.tcpgpb01.Controls.Add(this.tcptxt04);
            this.tcpgpb01.Controls.Add(this.tcptxt03);
            this.tcpgpb01.Controls.Add(this.tcptxt02);
            this.tcpgpb01.Controls.Add(this.tcptxt01);
            this.tcpgpb01.Location = new System.Drawing.Point(12, 12);
            this.tcpgpb01.Name = "tcpgpb01";
            this.tcpgpb01.Size = new System.Drawing.Size(1191, 134);
            this.tcpgpb01.TabIndex = 0;
            this.tcpgpb01.TabStop = false;
            this.tcpgpb01.Text = "Reader's IP address:";
            // 
            // tcptxt00
            // 
            this.tcptxt00.Location = new System.Drawing.Point(72, 91);
            this.tcptxt00.Name = "tcptxt00";
            this.tcptxt00.Size = new System.Drawing.Size(57, 25);
            this.tcptxt00.TabIndex = 12;
            this.tcptxt00.Text = "5001";
            this.tcptxt00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tcplab01
            // 
            this.tcplab01.AutoSize = true;
            this.tcplab01.Location = new System.Drawing.Point(6, 94);
            this.tcplab01.Name = "tcplab01";
            this.tcplab01.Size = new System.Drawing.Size(37, 17);
            this.tcplab01.TabIndex = 11;
            this.tcplab01.Text = "Port:";
            // 
            // tcptxt10
            // 
            this.tcptxt10.AllowInternalTab = false;
            this.tcptxt10.AutoHeight = true;
            this.tcptxt10.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt10.Location = new System.Drawing.Point(946, 60);
            this.tcptxt10.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt10.Name = "tcptxt10";
            this.tcptxt10.ReadOnly = false;
            this.tcptxt10.Size = new System.Drawing.Size(229, 25);
            this.tcptxt10.TabIndex = 10;
            this.tcptxt10.Text = "127.0.0.1";
            // 
            // tcptxt09
            // 
            this.tcptxt09.AllowInternalTab = false;
            this.tcptxt09.AutoHeight = true;
            this.tcptxt09.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt09.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt09.Location = new System.Drawing.Point(711, 60);
            this.tcptxt09.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt09.Name = "tcptxt09";
            this.tcptxt09.ReadOnly = false;
            this.tcptxt09.Size = new System.Drawing.Size(229, 25);
            this.tcptxt09.TabIndex = 9;
            this.tcptxt09.Text = "127.0.0.1";
            // 
            // tcptxt08
            // 
            this.tcptxt08.AllowInternalTab = false;
            this.tcptxt08.AutoHeight = true;
            this.tcptxt08.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt08.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt08.Location = new System.Drawing.Point(476, 60);
            this.tcptxt08.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt08.Name = "tcptxt08";
            this.tcptxt08.ReadOnly = false;
            this.tcptxt08.Size = new System.Drawing.Size(229, 25);
            this.tcptxt08.TabIndex = 8;
            this.tcptxt08.Text = "127.0.0.1";
            // 
            // tcptxt07
            // 
            this.tcptxt07.AllowInternalTab = false;
            this.tcptxt07.AutoHeight = true;
            this.tcptxt07.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt07.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt07.Location = new System.Drawing.Point(241, 60);
            this.tcptxt07.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt07.Name = "tcptxt07";
            this.tcptxt07.ReadOnly = false;
            this.tcptxt07.Size = new System.Drawing.Size(229, 25);
            this.tcptxt07.TabIndex = 7;
            this.tcptxt07.Text = "127.0.0.1";
            // 
            // tcptxt06
            // 
            this.tcptxt06.AllowInternalTab = false;
            this.tcptxt06.AutoHeight = true;
            this.tcptxt06.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt06.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt06.Location = new System.Drawing.Point(6, 60);
            this.tcptxt06.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt06.Name = "tcptxt06";
            this.tcptxt06.ReadOnly = false;
            this.tcptxt06.Size = new System.Drawing.Size(229, 25);
            this.tcptxt06.TabIndex = 6;
            this.tcptxt06.Text = "127.0.0.1";
            // 
            // tcptxt05
            // 
            this.tcptxt05.AllowInternalTab = false;
            this.tcptxt05.AutoHeight = true;
            this.tcptxt05.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt05.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt05.Location = new System.Drawing.Point(946, 29);
            this.tcptxt05.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt05.Name = "tcptxt05";
            this.tcptxt05.ReadOnly = false;
            this.tcptxt05.Size = new System.Drawing.Size(229, 25);
            this.tcptxt05.TabIndex = 5;
            this.tcptxt05.Text = "127.0.0.1";
            // 
            // tcptxt04
            // 
            this.tcptxt04.AllowInternalTab = false;
            this.tcptxt04.AutoHeight = true;
            this.tcptxt04.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt04.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt04.Location = new System.Drawing.Point(711, 29);
            this.tcptxt04.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt04.Name = "tcptxt04";
            this.tcptxt04.ReadOnly = false;
            this.tcptxt04.Size = new System.Drawing.Size(229, 25);
            this.tcptxt04.TabIndex = 4;
            this.tcptxt04.Text = "127.0.0.1";
            // 
            // tcptxt03
            // 
            this.tcptxt03.AllowInternalTab = false;
            this.tcptxt03.AutoHeight = true;
            this.tcptxt03.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt03.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt03.Location = new System.Drawing.Point(476, 29);
            this.tcptxt03.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt03.Name = "tcptxt03";
            this.tcptxt03.ReadOnly = false;
            this.tcptxt03.Size = new System.Drawing.Size(229, 25);
            this.tcptxt03.TabIndex = 3;
            this.tcptxt03.Text = "127.0.0.1";
            // 
            // tcptxt02
            // 
            this.tcptxt02.AllowInternalTab = false;
            this.tcptxt02.AutoHeight = true;
            this.tcptxt02.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt02.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt02.Location = new System.Drawing.Point(241, 29);
            this.tcptxt02.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt02.Name = "tcptxt02";
            this.tcptxt02.ReadOnly = false;
            this.tcptxt02.Size = new System.Drawing.Size(229, 25);
            this.tcptxt02.TabIndex = 2;
            this.tcptxt02.Text = "127.0.0.1";
            // 
            // tcptxt01
            // 
            this.tcptxt01.AllowInternalTab = false;
            this.tcptxt01.AutoHeight = true;
            this.tcptxt01.BackColor = System.Drawing.SystemColors.Window;
            this.tcptxt01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tcptxt01.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tcptxt01.Location = new System.Drawing.Point(6, 29);
            this.tcptxt01.MinimumSize = new System.Drawing.Size(111, 25);
            this.tcptxt01.Name = "tcptxt01";
            this.tcptxt01.ReadOnly = false;
            this.tcptxt01.Size = new System.Drawing.Size(229, 25);
            this.tcptxt01.TabIndex = 1;
            this.tcptxt01.Text = "127.0.0.1";
            // 
            // tcpgpb02
            // 
            this.tcpgpb02.Controls.Add(this.tcpltb01);
            this.tcpgpb02.Controls.Add(this.tcpbtt01);
            this.tcpgpb02.Location = new System.Drawing.Point(12, 152);
            this.tcpgpb02.Name = "tcpgpb02";
            this.tcpgpb02.Size = new System.Drawing.Size(1185, 136);
            this.tcpgpb02.TabIndex = 1;
            this.tcpgpb02.TabStop = false;
            this.tcpgpb02.Text = "Connection information:";
            // 
            // tcpltb01
            // 
            this.tcpltb01.FormattingEnabled = true;
            this.tcpltb01.ItemHeight = 17;
            this.tcpltb01.Location = new System.Drawing.Point(9, 24);
            this.tcpltb01.Name = "tcpltb01";
            this.tcpltb01.Size = new System.Drawing.Size(1049, 106);
            this.tcpltb01.TabIndex = 1;
            // 
            // tcpbtt01
            // 
            this.tcpbtt01.Location = new System.Drawing.Point(1089, 51);
            this.tcpbtt01.Name = "tcpbtt01";
            this.tcpbtt01.Size = new System.Drawing.Size(75, 36);
            this.tcpbtt01.TabIndex = 0;
            this.tcpbtt01.Text = "Start";
            this.tcpbtt01.UseVisualStyleBackColor = true;
            this.tcpbtt01.Click += new System.EventHandler(this.tcpbtt01_Click);
            // 
            // tcptimer01
            // 
            this.tcptimer01.Enabled = true;
            this.tcptimer01.Interval = 1000;
            this.tcptimer01.Tick += new System.EventHandler(this.tcptimer01_Tick);
            // 
            // tcpdgv01
            // 
            this.tcpdgv01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tcpdgv01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tcpdgv_IP,
            this.tcpdgv_SN,
            this.tcpdgv_Ct,
            this.tcpdgv_DI,
            this.tcpdgv_DO,
            this.tcpdgv_TUID,
            this.tcpdgv_Time});
            this.tcpdgv01.Location = new System.Drawing.Point(12, 304);
            this.tcpdgv01.Name = "tcpdgv01";
            this.tcpdgv01.RowTemplate.Height = 24;
            this.tcpdgv01.Size = new System.Drawing.Size(1185, 508);
            this.tcpdgv01.TabIndex = 2;
            // 
            // tcpdgv_IP
            // 
            this.tcpdgv_IP.HeaderText = "IP";
            this.tcpdgv_IP.Name = "tcpdgv_IP";
            this.tcpdgv_IP.Width = 200;
            // 
            // tcpdgv_SN
            // 
            this.tcpdgv_SN.HeaderText = "Serial Number";
            this.tcpdgv_SN.Name = "tcpdgv_SN";
            this.tcpdgv_SN.Width = 150;
            // 
            // tcpdgv_Ct
            // 
            this.tcpdgv_Ct.HeaderText = "Card type";
            this.tcpdgv_Ct.Name = "tcpdgv_Ct";
            // 
            // tcpdgv_DI
            // 
            this.tcpdgv_DI.HeaderText = "DI";
            this.tcpdgv_DI.Name = "tcpdgv_DI";
            // 
            // tcpdgv_DO
            // 
            this.tcpdgv_DO.HeaderText = "DO";
            this.tcpdgv_DO.Name = "tcpdgv_DO";
            // 
            // tcpdgv_TUID
            // 
            this.tcpdgv_TUID.HeaderText = "Tag UID";
            this.tcpdgv_TUID.Name = "tcpdgv_TUID";
            this.tcpdgv_TUID.Width = 300;
            // 
            // tcpdgv_Time
            // 
            this.tcpdgv_Time.HeaderText = "Time";
            this.tcpdgv_Time.Name = "tcpdgv_Time";
            this.tcpdgv_Time.Width = 150;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1222, 824);
            this.Controls.Add(this.tcpdgv01);
            this.Controls.Add(this.tcpgpb02);
            this.Controls.Add(this.tcpgpb01);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TCPReader";
            this.Load += new System.EventHandler(this.Main_Load);
            this.tcpgpb01.ResumeLayout(false);
            this.tcpgpb01.PerformLayout();
            this.tcpgpb02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcpdgv01)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox tcpgpb01;
        private IPAddressControlLib.IPAddressControl tcptxt10;
        private IPAddressControlLib.IPAddressControl tcptxt09;
        private IPAddressControlLib.IPAddressControl tcptxt08;
        private IPAddressControlLib.IPAddressControl tcptxt07;
        private IPAddressControlLib.IPAddressControl tcptxt06;
        private IPAddressControlLib.IPAddressControl tcptxt05;
        private IPAddressControlLib.IPAddressControl tcptxt04;
        private IPAddressControlLib.IPAddressControl tcptxt03;
        private IPAddressControlLib.IPAddressControl tcptxt02;
        private IPAddressControlLib.IPAddressControl tcptxt01;
        private System.Windows.Forms.GroupBox tcpgpb02;
        private System.Windows.Forms.Button tcpbtt01;
        private System.Windows.Forms.TextBox tcptxt00;
        private System.Windows.Forms.Label tcplab01;
        private System.Windows.Forms.ListBox tcpltb01;
        private System.Windows.Forms.Timer tcptimer01;
        private System.Windows.Forms.DataGridView tcpdgv01;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcpdgv_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcpdgv_SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcpdgv_Ct;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcpdgv_DI;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcpdgv_DO;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcpdgv_TUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcpdgv_Time;
    }
}
