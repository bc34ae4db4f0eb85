namespace WinTaskGen_Advenced_v5._4
{
    partial class frmInitialize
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblInitial = new System.Windows.Forms.Label();
            this.pbrCompare = new System.Windows.Forms.ProgressBar();
            this.tmrShow = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("MS Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(15, 40);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(95, 15);
            this.lblMsg.TabIndex = 25;
            this.lblMsg.Text = "Message Bar";
            // 
            // lblInitial
            // 
            this.lblInitial.AutoSize = true;
            this.lblInitial.BackColor = System.Drawing.Color.Transparent;
            this.lblInitial.Font = new System.Drawing.Font("MS Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInitial.Location = new System.Drawing.Point(14, 12);
            this.lblInitial.Name = "lblInitial";
            this.lblInitial.Size = new System.Drawing.Size(279, 15);
            this.lblInitial.TabIndex = 24;
            this.lblInitial.Text = "System initialization.............";
            // 
            // pbrCompare
            // 
            this.pbrCompare.Location = new System.Drawing.Point(16, 61);
            this.pbrCompare.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbrCompare.Name = "pbrCompare";
            this.pbrCompare.Size = new System.Drawing.Size(426, 20);
            this.pbrCompare.TabIndex = 23;
            // 
            // tmrShow
            // 
            this.tmrShow.Interval = 10;
            this.tmrShow.Tick += new System.EventHandler(this.tmrShow_Tick);
            // 
            // frmInitialize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WinTaskGen_Advenced_v5._4.Properties.Resources.login;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(456, 91);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblInitial);
            this.Controls.Add(this.pbrCompare);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInitialize";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInitialize";
            this.Load += new System.EventHandler(this.frmInitialize_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Label lblMsg;
        internal System.Windows.Forms.Label lblInitial;
        internal System.Windows.Forms.ProgressBar pbrCompare;
        internal System.Windows.Forms.Timer tmrShow;
    }
}
