namespace ConnectEMS
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnRevoke = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textEID = new System.Windows.Forms.TextBox();
            this.textCustomerName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textURL = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnActivate = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textAID = new System.Windows.Forms.TextBox();
            this.textComputerName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textProductKey = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBox1.ForeColor = System.Drawing.Color.Lime;
            this.textBox1.Location = new System.Drawing.Point(374, 9);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(472, 328);
            this.textBox1.TabIndex = 2;
            this.textBox1.Visible = false;
            // 
            // btnRevoke
            // 
            this.btnRevoke.Enabled = false;
            this.btnRevoke.Location = new System.Drawing.Point(18, 166);
            this.btnRevoke.Margin = new System.Windows.Forms.Padding(2);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(82, 49);
            this.btnRevoke.TabIndex = 3;
            this.btnRevoke.Text = "解除";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Entitlement ID :";
            // 
            // textEID
            // 
            this.textEID.Location = new System.Drawing.Point(108, 17);
            this.textEID.MaxLength = 40;
            this.textEID.Name = "textEID";
            this.textEID.Size = new System.Drawing.Size(234, 19);
            this.textEID.TabIndex = 1;
            this.textEID.TextChanged += new System.EventHandler(this.textEID_TextChanged);
            // 
            // textCustomerName
            // 
            this.textCustomerName.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.textCustomerName.Location = new System.Drawing.Point(108, 55);
            this.textCustomerName.MaxLength = 40;
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.Size = new System.Drawing.Size(234, 19);
            this.textCustomerName.TabIndex = 2;
            this.textCustomerName.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "Customer ID :";
            // 
            // textURL
            // 
            this.textURL.Location = new System.Drawing.Point(457, 368);
            this.textURL.MaxLength = 80;
            this.textURL.Name = "textURL";
            this.textURL.Size = new System.Drawing.Size(381, 19);
            this.textURL.TabIndex = 9;
            this.textURL.Text = "https://tenant.sentinelcloud.example:443/ems/api/v5/";
            this.textURL.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(372, 375);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "Sentinel EMS :";
            this.label3.Visible = false;
            // 
            // textPort
            // 
            this.textPort.Location = new System.Drawing.Point(416, 342);
            this.textPort.MaxLength = 40;
            this.textPort.Name = "textPort";
            this.textPort.Size = new System.Drawing.Size(35, 19);
            this.textPort.TabIndex = 11;
            this.textPort.Text = "443";
            this.textPort.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(378, 345);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "Port :";
            this.label4.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 271);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(361, 22);
            this.statusStrip1.TabIndex = 12;
            // 
            // btnActivate
            // 
            this.btnActivate.Enabled = false;
            this.btnActivate.Location = new System.Drawing.Point(138, 166);
            this.btnActivate.Margin = new System.Windows.Forms.Padding(2);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(95, 49);
            this.btnActivate.TabIndex = 0;
            this.btnActivate.Text = "登録";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(258, 166);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 49);
            this.button1.TabIndex = 5;
            this.button1.Text = "終了";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textAID
            // 
            this.textAID.Location = new System.Drawing.Point(106, 292);
            this.textAID.Name = "textAID";
            this.textAID.Size = new System.Drawing.Size(234, 19);
            this.textAID.TabIndex = 15;
            this.textAID.Visible = false;
            // 
            // textComputerName
            // 
            this.textComputerName.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.textComputerName.Location = new System.Drawing.Point(108, 132);
            this.textComputerName.MaxLength = 40;
            this.textComputerName.Name = "textComputerName";
            this.textComputerName.Size = new System.Drawing.Size(234, 19);
            this.textComputerName.TabIndex = 20;
            this.textComputerName.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "ComputerName :";
            // 
            // textProductKey
            // 
            this.textProductKey.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.textProductKey.Location = new System.Drawing.Point(108, 93);
            this.textProductKey.MaxLength = 40;
            this.textProductKey.Name = "textProductKey";
            this.textProductKey.Size = new System.Drawing.Size(234, 19);
            this.textProductKey.TabIndex = 18;
            this.textProductKey.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "ProductKey :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(21, 277);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "LT 2026 LMT";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(20, 227);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(314, 34);
            this.label8.TabIndex = 24;
            this.label8.Text = "　 本バージョンのセキュリティメンテナンスツールの 　\r\n　 有効期限は 2026年12月31日 まで";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 293);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textComputerName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textProductKey);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textAID);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textPort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textURL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textCustomerName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textEID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRevoke);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "セキュリティメンテナンスツール（クラウド用）";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnRevoke;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textEID;
        private System.Windows.Forms.TextBox textCustomerName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textURL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textAID;
        private System.Windows.Forms.TextBox textComputerName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textProductKey;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
    }
}
