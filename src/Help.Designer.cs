namespace RingWorld
{
    partial class Help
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help));
            this.btn_close = new System.Windows.Forms.Button();
            this.lbl_wall = new System.Windows.Forms.Label();
            this.lbl_goal = new System.Windows.Forms.Label();
            this.lbl_no_guarantee = new System.Windows.Forms.Label();
            this.pb_white = new System.Windows.Forms.PictureBox();
            this.pb_blue_sphere = new System.Windows.Forms.PictureBox();
            this.pb_clear_sphere = new System.Windows.Forms.PictureBox();
            this.pb_gray = new System.Windows.Forms.PictureBox();
            this.pb_jewel = new System.Windows.Forms.PictureBox();
            this.lbl_hypersphere = new System.Windows.Forms.Label();
            this.lbl_open = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb_white)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_blue_sphere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_clear_sphere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_gray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_jewel)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Location = new System.Drawing.Point(533, 487);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(64, 29);
            this.btn_close.TabIndex = 9;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lbl_wall
            // 
            this.lbl_wall.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_wall.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_wall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_wall.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_wall.Location = new System.Drawing.Point(12, 94);
            this.lbl_wall.Name = "lbl_wall";
            this.lbl_wall.Size = new System.Drawing.Size(504, 64);
            this.lbl_wall.TabIndex = 30;
            this.lbl_wall.Text = "One kind of obstacle is a Wall, which is immovable and\r\nimpenetrable, and is shown as gray in that direction.";
            this.lbl_wall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_goal
            // 
            this.lbl_goal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_goal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_goal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_goal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_goal.Location = new System.Drawing.Point(12, 12);
            this.lbl_goal.Name = "lbl_goal";
            this.lbl_goal.Size = new System.Drawing.Size(504, 64);
            this.lbl_goal.TabIndex = 31;
            this.lbl_goal.Text = "The goal is too find the jewel by searching Ringworld,\r\nand moving into the space where the jewel is.";
            this.lbl_goal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_no_guarantee
            // 
            this.lbl_no_guarantee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_no_guarantee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_no_guarantee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_no_guarantee.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_no_guarantee.Location = new System.Drawing.Point(12, 410);
            this.lbl_no_guarantee.Name = "lbl_no_guarantee";
            this.lbl_no_guarantee.Size = new System.Drawing.Size(504, 106);
            this.lbl_no_guarantee.TabIndex = 40;
            this.lbl_no_guarantee.Text = resources.GetString("lbl_no_guarantee.Text");
            this.lbl_no_guarantee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_white
            // 
            this.pb_white.BackColor = System.Drawing.Color.White;
            this.pb_white.Location = new System.Drawing.Point(533, 331);
            this.pb_white.Name = "pb_white";
            this.pb_white.Size = new System.Drawing.Size(64, 64);
            this.pb_white.TabIndex = 39;
            this.pb_white.TabStop = false;
            // 
            // pb_blue_sphere
            // 
            this.pb_blue_sphere.BackColor = System.Drawing.Color.Transparent;
            this.pb_blue_sphere.Image = global::RingWorld.Properties.Resources.GS_Blue64;
            this.pb_blue_sphere.Location = new System.Drawing.Point(533, 251);
            this.pb_blue_sphere.Name = "pb_blue_sphere";
            this.pb_blue_sphere.Size = new System.Drawing.Size(64, 64);
            this.pb_blue_sphere.TabIndex = 38;
            this.pb_blue_sphere.TabStop = false;
            // 
            // pb_clear_sphere
            // 
            this.pb_clear_sphere.BackColor = System.Drawing.Color.Transparent;
            this.pb_clear_sphere.Image = global::RingWorld.Properties.Resources.GS_Clear64;
            this.pb_clear_sphere.Location = new System.Drawing.Point(533, 172);
            this.pb_clear_sphere.Name = "pb_clear_sphere";
            this.pb_clear_sphere.Size = new System.Drawing.Size(64, 64);
            this.pb_clear_sphere.TabIndex = 37;
            this.pb_clear_sphere.TabStop = false;
            // 
            // pb_gray
            // 
            this.pb_gray.BackColor = System.Drawing.Color.Gray;
            this.pb_gray.Location = new System.Drawing.Point(533, 94);
            this.pb_gray.Name = "pb_gray";
            this.pb_gray.Size = new System.Drawing.Size(64, 64);
            this.pb_gray.TabIndex = 36;
            this.pb_gray.TabStop = false;
            // 
            // pb_jewel
            // 
            this.pb_jewel.Image = global::RingWorld.Properties.Resources.diamond3_64;
            this.pb_jewel.Location = new System.Drawing.Point(533, 12);
            this.pb_jewel.Name = "pb_jewel";
            this.pb_jewel.Size = new System.Drawing.Size(64, 64);
            this.pb_jewel.TabIndex = 35;
            this.pb_jewel.TabStop = false;
            // 
            // lbl_hypersphere
            // 
            this.lbl_hypersphere.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_hypersphere.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_hypersphere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_hypersphere.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_hypersphere.Location = new System.Drawing.Point(12, 172);
            this.lbl_hypersphere.Name = "lbl_hypersphere";
            this.lbl_hypersphere.Size = new System.Drawing.Size(504, 143);
            this.lbl_hypersphere.TabIndex = 41;
            this.lbl_hypersphere.Text = resources.GetString("lbl_hypersphere.Text");
            this.lbl_hypersphere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_open
            // 
            this.lbl_open.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_open.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_open.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_open.Location = new System.Drawing.Point(12, 331);
            this.lbl_open.Name = "lbl_open";
            this.lbl_open.Size = new System.Drawing.Size(504, 64);
            this.lbl_open.TabIndex = 42;
            this.lbl_open.Text = "Otherwise, if there is nothing in an adjacent location\r\nit appears white in that direction.";
            this.lbl_open.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(612, 533);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_open);
            this.Controls.Add(this.lbl_hypersphere);
            this.Controls.Add(this.lbl_no_guarantee);
            this.Controls.Add(this.pb_white);
            this.Controls.Add(this.pb_blue_sphere);
            this.Controls.Add(this.pb_clear_sphere);
            this.Controls.Add(this.pb_gray);
            this.Controls.Add(this.pb_jewel);
            this.Controls.Add(this.lbl_goal);
            this.Controls.Add(this.lbl_wall);
            this.Controls.Add(this.btn_close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Help";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RingWorld_Help_Closing);
            this.Text = "RingWorld - Move Help";
            ((System.ComponentModel.ISupportInitialize)(this.pb_white)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_blue_sphere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_clear_sphere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_gray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_jewel)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Label lbl_wall;
        private System.Windows.Forms.Label lbl_goal;
        private System.Windows.Forms.PictureBox pb_jewel;
        private System.Windows.Forms.PictureBox pb_gray;
        private System.Windows.Forms.PictureBox pb_clear_sphere;
        private System.Windows.Forms.PictureBox pb_blue_sphere;
        private System.Windows.Forms.PictureBox pb_white;
        private System.Windows.Forms.Label lbl_no_guarantee;
        private System.Windows.Forms.Label lbl_hypersphere;
        private System.Windows.Forms.Label lbl_open;
    }
}
