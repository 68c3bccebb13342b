/*
 * Shows a scrolling introduction of text panels and pictures, then hands control to a shared
 * Parameters form. Skip and Next both hide this form and show that form at this form's screen
 * position, creating it once through the flag and field in Data. Exit ends the process.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RingWorld
{
    public class Intro : Form
    {
        #region 001 - Startup
        System.ComponentModel.IContainer components = null;
        private Button btn_skip;
        private Button btn_exit;
        private Label lbl_cylinder;
        private Label lbl_grid;
        private PictureBox pb_grid;
        private PictureBox pb_torus_big;
        private Label lbl_torus2;
        private PictureBox pb_cylinder;
        private Label lbl_torus1;
        private Label lbl_cube2;
        private PictureBox pb_cube;
        private Label lbl_cube1;
        private Label lbl_learn5;
        private Label lbl_ver;
        private Label lbl_learn6;
        private PictureBox pb_4d;
        private Panel panel1;
        private Button btn_next;
        private Label lbl_scroll;

        public Intro()
        { InitializeComponent(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Places controls down to about y = 1400 in a 565-pixel-high client area, so the form's
        /// AutoScroll setting is what makes the lower panels and the Next button reachable.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(Intro));
            this.btn_skip = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.lbl_cylinder = new System.Windows.Forms.Label();
            this.lbl_grid = new System.Windows.Forms.Label();
            this.lbl_torus2 = new System.Windows.Forms.Label();
            this.lbl_torus1 = new System.Windows.Forms.Label();
            this.lbl_cube2 = new System.Windows.Forms.Label();
            this.lbl_cube1 = new System.Windows.Forms.Label();
            this.lbl_learn5 = new System.Windows.Forms.Label();
            this.lbl_ver = new System.Windows.Forms.Label();
            this.lbl_learn6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_next = new System.Windows.Forms.Button();
            this.lbl_scroll = new System.Windows.Forms.Label();
            this.pb_4d = new System.Windows.Forms.PictureBox();
            this.pb_cube = new System.Windows.Forms.PictureBox();
            this.pb_cylinder = new System.Windows.Forms.PictureBox();
            this.pb_grid = new System.Windows.Forms.PictureBox();
            this.pb_torus_big = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_4d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cylinder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_torus_big)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_skip
            // 
            this.btn_skip.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_skip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btn_skip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_skip.Location = new System.Drawing.Point(436, 12);
            this.btn_skip.Name = "btn_skip";
            this.btn_skip.Size = new System.Drawing.Size(183, 29);
            this.btn_skip.TabIndex = 33;
            this.btn_skip.Text = "Skip Introduction";
            this.btn_skip.UseVisualStyleBackColor = false;
            this.btn_skip.Click += new System.EventHandler(this.btn_skip_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btn_exit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_exit.Location = new System.Drawing.Point(341, 12);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(80, 29);
            this.btn_exit.TabIndex = 32;
            this.btn_exit.Text = "Exit";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lbl_cylinder
            // 
            this.lbl_cylinder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_cylinder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_cylinder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_cylinder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cylinder.Location = new System.Drawing.Point(12, 276);
            this.lbl_cylinder.Name = "lbl_cylinder";
            this.lbl_cylinder.Size = new System.Drawing.Size(607, 67);
            this.lbl_cylinder.TabIndex = 60;
            this.lbl_cylinder.Text = "If we had such a grid cut out on a piece of paper we can roll it and tape \r\nthe t" +
                "op and bottom. This gives us an open cyclinder or tube (shown \r\ntransparent). We" +
                " have eliminated two edges.";
            this.lbl_cylinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_grid
            // 
            this.lbl_grid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_grid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_grid.Location = new System.Drawing.Point(269, 55);
            this.lbl_grid.Name = "lbl_grid";
            this.lbl_grid.Size = new System.Drawing.Size(350, 207);
            this.lbl_grid.TabIndex = 59;
            this.lbl_grid.Text = resources.GetString("lbl_grid.Text");
            // 
            // lbl_torus2
            // 
            this.lbl_torus2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_torus2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_torus2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_torus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_torus2.Location = new System.Drawing.Point(300, 544);
            this.lbl_torus2.Name = "lbl_torus2";
            this.lbl_torus2.Size = new System.Drawing.Size(319, 187);
            this.lbl_torus2.TabIndex = 56;
            this.lbl_torus2.Text = resources.GetString("lbl_torus2.Text");
            // 
            // lbl_torus1
            // 
            this.lbl_torus1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_torus1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_torus1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_torus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_torus1.Location = new System.Drawing.Point(250, 436);
            this.lbl_torus1.Name = "lbl_torus1";
            this.lbl_torus1.Size = new System.Drawing.Size(369, 92);
            this.lbl_torus1.TabIndex = 62;
            this.lbl_torus1.Text = "Next, take the tube and carefully bend \r\nit in a circle, or ring, and tape the two" +
                " \r\nremaining circular edges together. \r\nNo more edges!";
            this.lbl_torus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_cube2
            // 
            this.lbl_cube2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_cube2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_cube2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_cube2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cube2.Location = new System.Drawing.Point(12, 860);
            this.lbl_cube2.Name = "lbl_cube2";
            this.lbl_cube2.Size = new System.Drawing.Size(607, 90);
            this.lbl_cube2.TabIndex = 66;
            this.lbl_cube2.Text = resources.GetString("lbl_cube2.Text");
            this.lbl_cube2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_cube1
            // 
            this.lbl_cube1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_cube1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_cube1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_cube1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cube1.Location = new System.Drawing.Point(12, 749);
            this.lbl_cube1.Name = "lbl_cube1";
            this.lbl_cube1.Size = new System.Drawing.Size(472, 96);
            this.lbl_cube1.TabIndex = 64;
            this.lbl_cube1.Text = resources.GetString("lbl_cube1.Text");
            this.lbl_cube1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_learn5
            // 
            this.lbl_learn5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_learn5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_learn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_learn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_learn5.Location = new System.Drawing.Point(12, 965);
            this.lbl_learn5.Name = "lbl_learn5";
            this.lbl_learn5.Size = new System.Drawing.Size(607, 130);
            this.lbl_learn5.TabIndex = 63;
            this.lbl_learn5.Text = resources.GetString("lbl_learn5.Text");
            this.lbl_learn5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ver
            // 
            this.lbl_ver.AutoSize = true;
            this.lbl_ver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl_ver.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ver.Location = new System.Drawing.Point(12, 19);
            this.lbl_ver.Name = "lbl_ver";
            this.lbl_ver.Size = new System.Drawing.Size(143, 15);
            this.lbl_ver.TabIndex = 67;
            this.lbl_ver.Text = "Version: 3.1 - 2012.12.08";
            // 
            // lbl_learn6
            // 
            this.lbl_learn6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_learn6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_learn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_learn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_learn6.Location = new System.Drawing.Point(235, 1112);
            this.lbl_learn6.Name = "lbl_learn6";
            this.lbl_learn6.Size = new System.Drawing.Size(384, 241);
            this.lbl_learn6.TabIndex = 69;
            this.lbl_learn6.Text = resources.GetString("lbl_learn6.Text");
            this.lbl_learn6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(505, 1387);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(12, 12);
            this.panel1.TabIndex = 70;
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_next.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btn_next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_next.Location = new System.Drawing.Point(539, 1369);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(80, 29);
            this.btn_next.TabIndex = 71;
            this.btn_next.Text = "Next";
            this.btn_next.UseVisualStyleBackColor = false;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // lbl_scroll
            // 
            this.lbl_scroll.AutoSize = true;
            this.lbl_scroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scroll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_scroll.Location = new System.Drawing.Point(235, 1376);
            this.lbl_scroll.Name = "lbl_scroll";
            this.lbl_scroll.Size = new System.Drawing.Size(269, 20);
            this.lbl_scroll.TabIndex = 72;
            this.lbl_scroll.Text = "Scroll to top and begin reading there.";
            // 
            // pb_4d
            // 
            this.pb_4d.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pb_4d.Image = global::RingWorld.Properties.Resources._4d;
            this.pb_4d.Location = new System.Drawing.Point(12, 1112);
            this.pb_4d.Name = "pb_4d";
            this.pb_4d.Size = new System.Drawing.Size(209, 241);
            this.pb_4d.TabIndex = 68;
            this.pb_4d.TabStop = false;
            // 
            // pb_cube
            // 
            this.pb_cube.Image = global::RingWorld.Properties.Resources.cube;
            this.pb_cube.Location = new System.Drawing.Point(514, 749);
            this.pb_cube.Name = "pb_cube";
            this.pb_cube.Size = new System.Drawing.Size(105, 96);
            this.pb_cube.TabIndex = 65;
            this.pb_cube.TabStop = false;
            // 
            // pb_cylinder
            // 
            this.pb_cylinder.Image = global::RingWorld.Properties.Resources.cylinder;
            this.pb_cylinder.Location = new System.Drawing.Point(12, 359);
            this.pb_cylinder.Name = "pb_cylinder";
            this.pb_cylinder.Size = new System.Drawing.Size(223, 169);
            this.pb_cylinder.TabIndex = 61;
            this.pb_cylinder.TabStop = false;
            // 
            // pb_grid
            // 
            this.pb_grid.Image = global::RingWorld.Properties.Resources.grid;
            this.pb_grid.Location = new System.Drawing.Point(12, 55);
            this.pb_grid.Name = "pb_grid";
            this.pb_grid.Size = new System.Drawing.Size(241, 207);
            this.pb_grid.TabIndex = 58;
            this.pb_grid.TabStop = false;
            // 
            // pb_torus_big
            // 
            this.pb_torus_big.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pb_torus_big.Image = global::RingWorld.Properties.Resources.torus;
            this.pb_torus_big.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pb_torus_big.Location = new System.Drawing.Point(12, 544);
            this.pb_torus_big.Name = "pb_torus_big";
            this.pb_torus_big.Size = new System.Drawing.Size(272, 187);
            this.pb_torus_big.TabIndex = 57;
            this.pb_torus_big.TabStop = false;
            // 
            // Intro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(655, 565);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_scroll);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_learn6);
            this.Controls.Add(this.pb_4d);
            this.Controls.Add(this.lbl_ver);
            this.Controls.Add(this.lbl_cube2);
            this.Controls.Add(this.pb_cube);
            this.Controls.Add(this.lbl_cube1);
            this.Controls.Add(this.lbl_learn5);
            this.Controls.Add(this.lbl_torus1);
            this.Controls.Add(this.pb_cylinder);
            this.Controls.Add(this.lbl_cylinder);
            this.Controls.Add(this.lbl_grid);
            this.Controls.Add(this.pb_grid);
            this.Controls.Add(this.pb_torus_big);
            this.Controls.Add(this.lbl_torus2);
            this.Controls.Add(this.btn_skip);
            this.Controls.Add(this.btn_exit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.Name = "Intro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RingWorld - Introduction";
            ((System.ComponentModel.ISupportInitialize)(this.pb_4d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_cylinder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_torus_big)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
        #region 999 - Action handlers
        #region Exit/Next/Skip
        /// <summary>
        /// Ends the whole process with exit code 0, not just this form.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        { Environment.Exit(0); }

        private void btn_skip_Click(object sender, EventArgs e)
        {
            Point loc = this.Location;
            // The flag guards creation, so repeated clicks reuse one Parameters instance.
            if (!Data.form_param_exists)
            {
                Data.form_param = new Parameters();
                Data.form_param_exists = true;
            }
            this.Hide();
            Data.form_param.Location = loc;
            Data.form_param.Show(); 
        }

        private void btn_next_Click(object sender, EventArgs e) { btn_skip_Click(sender, e); }
        #endregion
        #endregion
    }
}
