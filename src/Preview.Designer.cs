namespace ZenvaZo
{
    partial class Preview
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
            this.OK = new System.Windows.Forms.Button();
            this.pnlloadfiles = new System.Windows.Forms.Panel();
            this.lblshowimagecount = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlloadfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OK.BackColor = System.Drawing.Color.White;
            this.OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK.ForeColor = System.Drawing.Color.Green;
            this.OK.Image = global::ZenvaZo.Properties.Resources.upload;
            this.OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OK.Location = new System.Drawing.Point(875, 0);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(161, 38);
            this.OK.TabIndex = 1;
            this.OK.Text = "    Continue Upload";
            this.OK.UseVisualStyleBackColor = false;
            // 
            // pnlloadfiles
            // 
            this.pnlloadfiles.BackColor = System.Drawing.Color.DarkGray;
            this.pnlloadfiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlloadfiles.Controls.Add(this.lblshowimagecount);
            this.pnlloadfiles.Location = new System.Drawing.Point(400, 282);
            this.pnlloadfiles.Name = "pnlloadfiles";
            this.pnlloadfiles.Size = new System.Drawing.Size(236, 52);
            this.pnlloadfiles.TabIndex = 50085;
            // 
            // lblshowimagecount
            // 
            this.lblshowimagecount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowimagecount.ForeColor = System.Drawing.Color.Maroon;
            this.lblshowimagecount.Location = new System.Drawing.Point(8, 18);
            this.lblshowimagecount.Name = "lblshowimagecount";
            this.lblshowimagecount.Size = new System.Drawing.Size(217, 16);
            this.lblshowimagecount.TabIndex = 1;
            this.lblshowimagecount.Text = "Please Wait...";
            this.lblshowimagecount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1036, 617);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser1_ProgressChanged);
            // 
            // Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 617);
            this.Controls.Add(this.pnlloadfiles);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.webBrowser1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preview";
            this.Text = "Album Preview";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Preview_FormClosing);
            this.Load += new System.EventHandler(this.Preview_Load);
            this.pnlloadfiles.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Panel pnlloadfiles;
        private System.Windows.Forms.Label lblshowimagecount;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
