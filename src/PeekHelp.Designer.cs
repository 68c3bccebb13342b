namespace RingWorld
{
    partial class PeekHelp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeekHelp));
            this.btn_close = new System.Windows.Forms.Button();
            this.lbl_ph1 = new System.Windows.Forms.Label();
            this.lbl_ph2 = new System.Windows.Forms.Label();
            this.lbl_ph3 = new System.Windows.Forms.Label();
            this.lbl_ph4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Location = new System.Drawing.Point(497, 536);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(64, 29);
            this.btn_close.TabIndex = 10;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lbl_ph1
            // 
            this.lbl_ph1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_ph1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ph1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_ph1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph1.Location = new System.Drawing.Point(12, 12);
            this.lbl_ph1.Name = "lbl_ph1";
            this.lbl_ph1.Size = new System.Drawing.Size(549, 64);
            this.lbl_ph1.TabIndex = 32;
            this.lbl_ph1.Text = "The purpose of the Peek dialog is to allow you to look in the maze\r\nwithout any constraints.";
            this.lbl_ph1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ph2
            // 
            this.lbl_ph2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_ph2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ph2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_ph2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph2.Location = new System.Drawing.Point(12, 93);
            this.lbl_ph2.Name = "lbl_ph2";
            this.lbl_ph2.Size = new System.Drawing.Size(549, 178);
            this.lbl_ph2.TabIndex = 33;
            this.lbl_ph2.Text = resources.GetString("lbl_ph2.Text");
            this.lbl_ph2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ph3
            // 
            this.lbl_ph3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_ph3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ph3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_ph3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph3.Location = new System.Drawing.Point(12, 288);
            this.lbl_ph3.Name = "lbl_ph3";
            this.lbl_ph3.Size = new System.Drawing.Size(549, 102);
            this.lbl_ph3.TabIndex = 34;
            this.lbl_ph3.Text = resources.GetString("lbl_ph3.Text");
            this.lbl_ph3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ph4
            // 
            this.lbl_ph4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_ph4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ph4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_ph4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph4.Location = new System.Drawing.Point(12, 408);
            this.lbl_ph4.Name = "lbl_ph4";
            this.lbl_ph4.Size = new System.Drawing.Size(549, 109);
            this.lbl_ph4.TabIndex = 35;
            this.lbl_ph4.Text = resources.GetString("lbl_ph4.Text");
            this.lbl_ph4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PeekHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(587, 483);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_ph4);
            this.Controls.Add(this.lbl_ph3);
            this.Controls.Add(this.lbl_ph2);
            this.Controls.Add(this.lbl_ph1);
            this.Controls.Add(this.btn_close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(400, 400);
            this.Name = "PeekHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RingWorld - Peek Help";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RingWorld_PeekHelp_Closing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Label lbl_ph1;
        private System.Windows.Forms.Label lbl_ph2;
        private System.Windows.Forms.Label lbl_ph3;
        private System.Windows.Forms.Label lbl_ph4;
    }
}
