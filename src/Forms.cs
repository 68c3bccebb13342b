/*
 * Two dialog forms of the game. About shows credits and returns to the parameters dialog.
 * Parameters lets the player step four dimension sizes (W, X, Y, Z), the wall count and the
 * obstacle count within limits held in Data, then starts play. The forms pass nothing to each
 * other directly; they meet through static fields of Data, which hold the shared form instances,
 * the settings and the creation flags. About, Play and Help are built on first need and reused,
 * and moving between forms means hiding one and showing another. Closing Parameters ends the whole
 * process, while closing About is cancelled and treated as a return.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RingWorld
{
    /// <summary>
    /// Credits dialog with a Back button; its own close is cancelled, so the form is only ever
    /// hidden.
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl_about1;
        private System.Windows.Forms.PictureBox pb_linked_in;
        private System.Windows.Forms.Label lbl_about2;
        private System.Windows.Forms.Label lbl_about3;
        private System.Windows.Forms.Button btn_back;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, where other managed
            // objects may already be gone, so only the base call runs then.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.lbl_about1 = new System.Windows.Forms.Label();
            this.lbl_about2 = new System.Windows.Forms.Label();
            this.lbl_about3 = new System.Windows.Forms.Label();
            this.btn_back = new System.Windows.Forms.Button();
            this.pb_linked_in = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_linked_in)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_about1
            // 
            this.lbl_about1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_about1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_about1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_about1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_about1.Location = new System.Drawing.Point(12, 12);
            this.lbl_about1.Name = "lbl_about1";
            this.lbl_about1.Size = new System.Drawing.Size(376, 47);
            this.lbl_about1.TabIndex = 32;
            this.lbl_about1.Text = "RingWorld is Copyright (C) 2012, Dana Whitcombe.\r\nAll Rights Reserved.";
            this.lbl_about1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_about2
            // 
            this.lbl_about2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_about2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_about2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_about2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_about2.Location = new System.Drawing.Point(89, 75);
            this.lbl_about2.Name = "lbl_about2";
            this.lbl_about2.Size = new System.Drawing.Size(477, 82);
            this.lbl_about2.TabIndex = 34;
            this.lbl_about2.Text = resources.GetString("lbl_about2.Text");
            this.lbl_about2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_about3
            // 
            this.lbl_about3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_about3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_about3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_about3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_about3.Location = new System.Drawing.Point(12, 176);
            this.lbl_about3.Name = "lbl_about3";
            this.lbl_about3.Size = new System.Drawing.Size(336, 56);
            this.lbl_about3.TabIndex = 37;
            this.lbl_about3.Text = "Click on the Back button to return to\r\nthe Parameters dialog.";
            this.lbl_about3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.PaleGreen;
            this.btn_back.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_back.Location = new System.Drawing.Point(370, 190);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(196, 29);
            this.btn_back.TabIndex = 38;
            this.btn_back.Text = "Back";
            this.btn_back.UseVisualStyleBackColor = false;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // pb_linked_in
            // 
            this.pb_linked_in.Image = global::RingWorld.Properties.Resources.linkedin;
            this.pb_linked_in.Location = new System.Drawing.Point(406, 23);
            this.pb_linked_in.Name = "pb_linked_in";
            this.pb_linked_in.Size = new System.Drawing.Size(160, 25);
            this.pb_linked_in.TabIndex = 33;
            this.pb_linked_in.TabStop = false;
            this.pb_linked_in.Click += new System.EventHandler(this.pb_linked_in_Click);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(582, 250);
            this.ControlBox = false;
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.lbl_about3);
            this.Controls.Add(this.lbl_about2);
            this.Controls.Add(this.pb_linked_in);
            this.Controls.Add(this.lbl_about1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RingWorld - About";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RingWorld_About_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.pb_linked_in)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public About()
        {
            // Builds and places every control before the form can be shown; the middle label's
            // text and the window icon come from the form's resources.
            InitializeComponent();
        }

        private void pb_linked_in_Click(object sender, System.EventArgs e)
        {
            // Hands an address to the operating system shell, which opens it in the default
            // handler; the About form stays shown.
            System.Diagnostics.Process.Start("http://www.linkedin.com/in/dwhitcombe");
        }

        private void btn_back_Click(object sender, System.EventArgs e)
        {
            // Hide rather than Close keeps this instance usable on the next About click;
            // Data.form_param must already hold the parameters form.
            this.Hide();
            Data.form_param.Show();
        }

        private void RingWorld_About_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any other way of leaving also returns to the parameters dialog. The close is cancelled
            // so the instance kept in Data.form_about is not disposed.
            e.Cancel = true;
            this.Hide();
            Data.form_param.Show();
        }
    }


    /// <summary>
    /// Settings dialog. Each plus and minus handler changes the value in Data first and then clamps
    /// it, so after a click Data holds an in-range value if it held one before, and the text box
    /// shows that value.
    /// </summary>
    public class Parameters : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl_size_w;
        private System.Windows.Forms.Label lbl_size_x;
        private System.Windows.Forms.Label lbl_size_y;
        private System.Windows.Forms.Label lbl_size_z;
        /// <summary>
        /// The text boxes are public, unlike the other controls, so code outside the form can reach
        /// them.
        /// </summary>
        public System.Windows.Forms.TextBox tb_size_w;
        public System.Windows.Forms.TextBox tb_size_x;
        public System.Windows.Forms.TextBox tb_size_y;
        public System.Windows.Forms.TextBox tb_size_z;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_move;
        private System.Windows.Forms.Label lbl_param2;
        private System.Windows.Forms.Label lbl_obstacles;
        public System.Windows.Forms.TextBox tb_obstacles;
        private System.Windows.Forms.Button b_obstacles_neg;
        private System.Windows.Forms.Button b_obstacles_pos;
        private System.Windows.Forms.Label lbl_out;
        private System.Windows.Forms.Button b_size_w_pos;
        private System.Windows.Forms.Button b_size_w_neg;
        private System.Windows.Forms.Button b_size_x_pos;
        private System.Windows.Forms.Button b_size_x_neg;
        private System.Windows.Forms.Button b_size_y_pos;
        private System.Windows.Forms.Button b_size_y_neg;
        private System.Windows.Forms.Button b_size_z_pos;
        private System.Windows.Forms.Button b_size_z_neg;
        private System.Windows.Forms.Button btn_about;
        private System.Windows.Forms.Button btn_back;
        private System.Windows.Forms.Label lbl_param1;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Label lbl_param4;
        private System.Windows.Forms.Label lbl_param3a;
        private System.Windows.Forms.Label lbl_param3b;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button b_walls_pos;
        private System.Windows.Forms.Button b_walls_neg;
        public System.Windows.Forms.TextBox tb_walls;
        private System.Windows.Forms.Label lbl_walls;
        private System.Windows.Forms.PictureBox pb_jewel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Same disposal pattern as About: managed parts are released only on an explicit
            // dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameters));
            this.lbl_size_w = new System.Windows.Forms.Label();
            this.tb_size_w = new System.Windows.Forms.TextBox();
            this.tb_size_x = new System.Windows.Forms.TextBox();
            this.lbl_size_x = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_move = new System.Windows.Forms.Button();
            this.lbl_param2 = new System.Windows.Forms.Label();
            this.lbl_size_y = new System.Windows.Forms.Label();
            this.lbl_size_z = new System.Windows.Forms.Label();
            this.tb_size_y = new System.Windows.Forms.TextBox();
            this.tb_size_z = new System.Windows.Forms.TextBox();
            this.lbl_obstacles = new System.Windows.Forms.Label();
            this.tb_obstacles = new System.Windows.Forms.TextBox();
            this.b_obstacles_neg = new System.Windows.Forms.Button();
            this.b_obstacles_pos = new System.Windows.Forms.Button();
            this.lbl_out = new System.Windows.Forms.Label();
            this.b_size_w_pos = new System.Windows.Forms.Button();
            this.b_size_w_neg = new System.Windows.Forms.Button();
            this.b_size_x_pos = new System.Windows.Forms.Button();
            this.b_size_x_neg = new System.Windows.Forms.Button();
            this.b_size_y_pos = new System.Windows.Forms.Button();
            this.b_size_y_neg = new System.Windows.Forms.Button();
            this.b_size_z_pos = new System.Windows.Forms.Button();
            this.b_size_z_neg = new System.Windows.Forms.Button();
            this.btn_about = new System.Windows.Forms.Button();
            this.btn_back = new System.Windows.Forms.Button();
            this.lbl_param1 = new System.Windows.Forms.Label();
            this.btn_help = new System.Windows.Forms.Button();
            this.lbl_param4 = new System.Windows.Forms.Label();
            this.lbl_param3a = new System.Windows.Forms.Label();
            this.lbl_param3b = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.b_walls_pos = new System.Windows.Forms.Button();
            this.b_walls_neg = new System.Windows.Forms.Button();
            this.tb_walls = new System.Windows.Forms.TextBox();
            this.lbl_walls = new System.Windows.Forms.Label();
            this.pb_jewel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_jewel)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_size_w
            // 
            resources.ApplyResources(this.lbl_size_w, "lbl_size_w");
            this.lbl_size_w.Name = "lbl_size_w";
            // 
            // tb_size_w
            // 
            resources.ApplyResources(this.tb_size_w, "tb_size_w");
            this.tb_size_w.Name = "tb_size_w";
            // 
            // tb_size_x
            // 
            resources.ApplyResources(this.tb_size_x, "tb_size_x");
            this.tb_size_x.Name = "tb_size_x";
            // 
            // lbl_size_x
            // 
            resources.ApplyResources(this.lbl_size_x, "lbl_size_x");
            this.lbl_size_x.Name = "lbl_size_x";
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.btn_exit, "btn_exit");
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_move
            // 
            this.btn_move.BackColor = System.Drawing.Color.PaleGreen;
            resources.ApplyResources(this.btn_move, "btn_move");
            this.btn_move.Name = "btn_move";
            this.btn_move.UseVisualStyleBackColor = false;
            this.btn_move.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // lbl_param2
            // 
            this.lbl_param2.BackColor = System.Drawing.Color.Azure;
            this.lbl_param2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_param2, "lbl_param2");
            this.lbl_param2.Name = "lbl_param2";
            // 
            // lbl_size_y
            // 
            resources.ApplyResources(this.lbl_size_y, "lbl_size_y");
            this.lbl_size_y.Name = "lbl_size_y";
            // 
            // lbl_size_z
            // 
            resources.ApplyResources(this.lbl_size_z, "lbl_size_z");
            this.lbl_size_z.Name = "lbl_size_z";
            // 
            // tb_size_y
            // 
            resources.ApplyResources(this.tb_size_y, "tb_size_y");
            this.tb_size_y.Name = "tb_size_y";
            // 
            // tb_size_z
            // 
            resources.ApplyResources(this.tb_size_z, "tb_size_z");
            this.tb_size_z.Name = "tb_size_z";
            // 
            // lbl_obstacles
            // 
            resources.ApplyResources(this.lbl_obstacles, "lbl_obstacles");
            this.lbl_obstacles.Name = "lbl_obstacles";
            // 
            // tb_obstacles
            // 
            resources.ApplyResources(this.tb_obstacles, "tb_obstacles");
            this.tb_obstacles.Name = "tb_obstacles";
            // 
            // b_obstacles_neg
            // 
            this.b_obstacles_neg.BackColor = System.Drawing.Color.MistyRose;
            resources.ApplyResources(this.b_obstacles_neg, "b_obstacles_neg");
            this.b_obstacles_neg.Name = "b_obstacles_neg";
            this.b_obstacles_neg.UseVisualStyleBackColor = false;
            this.b_obstacles_neg.Click += new System.EventHandler(this.b_obstacles_neg_Click);
            // 
            // b_obstacles_pos
            // 
            this.b_obstacles_pos.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.b_obstacles_pos, "b_obstacles_pos");
            this.b_obstacles_pos.Name = "b_obstacles_pos";
            this.b_obstacles_pos.UseVisualStyleBackColor = false;
            this.b_obstacles_pos.Click += new System.EventHandler(this.b_obstacles_pos_Click);
            // 
            // lbl_out
            // 
            resources.ApplyResources(this.lbl_out, "lbl_out");
            this.lbl_out.Name = "lbl_out";
            // 
            // b_size_w_pos
            // 
            this.b_size_w_pos.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.b_size_w_pos, "b_size_w_pos");
            this.b_size_w_pos.Name = "b_size_w_pos";
            this.b_size_w_pos.UseVisualStyleBackColor = false;
            this.b_size_w_pos.Click += new System.EventHandler(this.b_size_w_pos_Click);
            // 
            // b_size_w_neg
            // 
            this.b_size_w_neg.BackColor = System.Drawing.Color.MistyRose;
            resources.ApplyResources(this.b_size_w_neg, "b_size_w_neg");
            this.b_size_w_neg.Name = "b_size_w_neg";
            this.b_size_w_neg.UseVisualStyleBackColor = false;
            this.b_size_w_neg.Click += new System.EventHandler(this.b_size_w_neg_Click);
            // 
            // b_size_x_pos
            // 
            this.b_size_x_pos.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.b_size_x_pos, "b_size_x_pos");
            this.b_size_x_pos.Name = "b_size_x_pos";
            this.b_size_x_pos.UseVisualStyleBackColor = false;
            this.b_size_x_pos.Click += new System.EventHandler(this.b_size_x_pos_Click);
            // 
            // b_size_x_neg
            // 
            this.b_size_x_neg.BackColor = System.Drawing.Color.MistyRose;
            resources.ApplyResources(this.b_size_x_neg, "b_size_x_neg");
            this.b_size_x_neg.Name = "b_size_x_neg";
            this.b_size_x_neg.UseVisualStyleBackColor = false;
            this.b_size_x_neg.Click += new System.EventHandler(this.b_size_x_neg_Click);
            // 
            // b_size_y_pos
            // 
            this.b_size_y_pos.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.b_size_y_pos, "b_size_y_pos");
            this.b_size_y_pos.Name = "b_size_y_pos";
            this.b_size_y_pos.UseVisualStyleBackColor = false;
            this.b_size_y_pos.Click += new System.EventHandler(this.b_size_y_pos_Click);
            // 
            // b_size_y_neg
            // 
            this.b_size_y_neg.BackColor = System.Drawing.Color.MistyRose;
            resources.ApplyResources(this.b_size_y_neg, "b_size_y_neg");
            this.b_size_y_neg.Name = "b_size_y_neg";
            this.b_size_y_neg.UseVisualStyleBackColor = false;
            this.b_size_y_neg.Click += new System.EventHandler(this.b_size_y_neg_Click);
            // 
            // b_size_z_pos
            // 
            this.b_size_z_pos.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.b_size_z_pos, "b_size_z_pos");
            this.b_size_z_pos.Name = "b_size_z_pos";
            this.b_size_z_pos.UseVisualStyleBackColor = false;
            this.b_size_z_pos.Click += new System.EventHandler(this.b_size_z_pos_Click);
            // 
            // b_size_z_neg
            // 
            this.b_size_z_neg.BackColor = System.Drawing.Color.MistyRose;
            resources.ApplyResources(this.b_size_z_neg, "b_size_z_neg");
            this.b_size_z_neg.Name = "b_size_z_neg";
            this.b_size_z_neg.UseVisualStyleBackColor = false;
            this.b_size_z_neg.Click += new System.EventHandler(this.b_size_z_neg_Click);
            // 
            // btn_about
            // 
            this.btn_about.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.btn_about, "btn_about");
            this.btn_about.Name = "btn_about";
            this.btn_about.UseVisualStyleBackColor = false;
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.btn_back, "btn_back");
            this.btn_back.Name = "btn_back";
            this.btn_back.UseVisualStyleBackColor = false;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // lbl_param1
            // 
            this.lbl_param1.BackColor = System.Drawing.Color.AliceBlue;
            this.lbl_param1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_param1, "lbl_param1");
            this.lbl_param1.Name = "lbl_param1";
            // 
            // btn_help
            // 
            this.btn_help.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.btn_help, "btn_help");
            this.btn_help.Name = "btn_help";
            this.btn_help.UseVisualStyleBackColor = false;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // lbl_param4
            // 
            this.lbl_param4.BackColor = System.Drawing.Color.AliceBlue;
            this.lbl_param4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_param4, "lbl_param4");
            this.lbl_param4.Name = "lbl_param4";
            // 
            // lbl_param3a
            // 
            this.lbl_param3a.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.lbl_param3a, "lbl_param3a");
            this.lbl_param3a.Name = "lbl_param3a";
            // 
            // lbl_param3b
            // 
            this.lbl_param3b.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.lbl_param3b, "lbl_param3b");
            this.lbl_param3b.Name = "lbl_param3b";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // b_walls_pos
            // 
            this.b_walls_pos.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.b_walls_pos, "b_walls_pos");
            this.b_walls_pos.Name = "b_walls_pos";
            this.b_walls_pos.UseVisualStyleBackColor = false;
            this.b_walls_pos.Click += new System.EventHandler(this.b_walls_pos_Click);
            // 
            // b_walls_neg
            // 
            this.b_walls_neg.BackColor = System.Drawing.Color.MistyRose;
            resources.ApplyResources(this.b_walls_neg, "b_walls_neg");
            this.b_walls_neg.Name = "b_walls_neg";
            this.b_walls_neg.UseVisualStyleBackColor = false;
            this.b_walls_neg.Click += new System.EventHandler(this.b_walls_neg_Click);
            // 
            // tb_walls
            // 
            resources.ApplyResources(this.tb_walls, "tb_walls");
            this.tb_walls.Name = "tb_walls";
            // 
            // lbl_walls
            // 
            resources.ApplyResources(this.lbl_walls, "lbl_walls");
            this.lbl_walls.Name = "lbl_walls";
            // 
            // pb_jewel
            // 
            this.pb_jewel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pb_jewel.Image = global::RingWorld.Properties.Resources.diamond3_64;
            resources.ApplyResources(this.pb_jewel, "pb_jewel");
            this.pb_jewel.Name = "pb_jewel";
            this.pb_jewel.TabStop = false;
            // 
            // Parameters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ControlBox = false;
            this.Controls.Add(this.pb_jewel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.b_walls_pos);
            this.Controls.Add(this.b_walls_neg);
            this.Controls.Add(this.tb_walls);
            this.Controls.Add(this.lbl_walls);
            this.Controls.Add(this.lbl_param3b);
            this.Controls.Add(this.lbl_param3a);
            this.Controls.Add(this.lbl_param4);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.lbl_param1);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btn_about);
            this.Controls.Add(this.b_size_z_pos);
            this.Controls.Add(this.b_size_z_neg);
            this.Controls.Add(this.b_size_y_pos);
            this.Controls.Add(this.b_size_y_neg);
            this.Controls.Add(this.b_size_x_pos);
            this.Controls.Add(this.b_size_x_neg);
            this.Controls.Add(this.b_size_w_pos);
            this.Controls.Add(this.b_size_w_neg);
            this.Controls.Add(this.lbl_out);
            this.Controls.Add(this.b_obstacles_pos);
            this.Controls.Add(this.b_obstacles_neg);
            this.Controls.Add(this.tb_obstacles);
            this.Controls.Add(this.lbl_obstacles);
            this.Controls.Add(this.tb_size_z);
            this.Controls.Add(this.tb_size_y);
            this.Controls.Add(this.lbl_size_z);
            this.Controls.Add(this.lbl_size_y);
            this.Controls.Add(this.lbl_param2);
            this.Controls.Add(this.btn_move);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.tb_size_x);
            this.Controls.Add(this.lbl_size_x);
            this.Controls.Add(this.tb_size_w);
            this.Controls.Add(this.lbl_size_w);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Parameters";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RingWorld_Param_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.pb_jewel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Parameters()
        {
            // Text, sizes and positions come from the form's resource file through ApplyResources;
            // colours, images and event hookups are set in code.
            InitializeComponent();
        }

        /// <summary>
        /// The message loop started by Application.Run ends only when the intro form closes, so
        /// closing this dialog alone would not stop the program; Environment.Exit ends the process
        /// at once with code 0, without closing the hidden forms.
        /// </summary>
        private void RingWorld_Param_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Environment.Exit(0);  // Any exit is an app exit
        }

        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            // Same immediate process exit as closing the window.
            Environment.Exit(0);
        }

        private void btn_back_Click(object sender, System.EventArgs e)
        {
            // Location is read before hiding so the intro form reappears exactly where this dialog
            // stood.
            Point lastLocation = this.Location;
            this.Hide();
            Data.form_intro.Location = lastLocation;
            Data.form_intro.Show();
        }

        private void btn_about_Click(object sender, System.EventArgs e)
        {
            Point lastLocation = this.Location;   // save location of parent.
            // The flag makes About get constructed on the first click only; later clicks reuse the
            // stored instance.
            if (!Data.form_about_exists)
            {
            Data.form_about = new About();
            Data.form_about_exists = true;
            }
            this.Hide();    // Make parent go away
            Data.form_about.Location = lastLocation;
            Data.form_about.Show();
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            if (Data.form_help_state == 1)        // can only open one instance of this form
                return;
            else if (Data.form_help_state == 0)  // create it only when we need it
                Data.form_help = new Help();
            // any other state: already created, just redisplay it
            Data.form_help_state = 1;
            // State is set to 1 before Show, so further Help clicks do nothing until the state is
            // changed back; Help opens without hiding or moving this dialog.
            Data.form_help.Show();
        }

        /// <summary>
        /// Starts a game: ensures one Play form exists, sets a new start through Data.init2, copies
        /// the position and counts into Play's controls, then swaps this dialog for Play.
        /// </summary>
        private void btn_Search_Click(object sender, System.EventArgs e)
        {
            int i;
            Point lastLocation = this.Location;   // save location of parent.
            // Play is constructed once; a second start reuses it and overwrites its controls
            // below.
            if (!Data.form_play_exists)
            {
                Data.form_play = new Play();
                Data.form_play_exists = true;
            }
            // Play takes this dialog's place on screen.
            Data.form_play.Location = lastLocation;
            // Must run before pos is read, or the boxes would show the previous game's position.
            Data.init2();  // random starting point
            // pos uses the same index order as size: 0 is W, 1 is X, 2 is Y, 3 is Z.
            Data.form_play.tb_w.Text = Data.pos[0].ToString();
            Data.form_play.tb_x.Text = Data.pos[1].ToString();
            Data.form_play.tb_y.Text = Data.pos[2].ToString();
            Data.form_play.tb_z.Text = Data.pos[3].ToString();
            Data.form_play.lbl_num_jewels_v.Text = Data.num_jewels.ToString();
            Data.form_play.lbl_walls_v.Text = Data.num_walls.ToString();
            Data.form_play.lbl_obs_v.Text = Data.obstacles.ToString();

            // Force next direction to be same as initial pos - invalid direction
            for (i = 0; i < Data.NUM_DIM; i++)
               Data.pnext1[i] = Data.pos[i];

            // Called only after pos, pnext1 and the count labels are filled, so update works from
            // the new game's state.
            Data.form_play.update();
            // Clears any message left on the reused Play form by an earlier game.
            Data.form_play.lbl_msg.Text = "";
            Data.form_play.lbl_msg.BackColor = System.Drawing.Color.LightSkyBlue;

            this.Hide();    // Hide parameters dialog box
            Data.form_play.Show();
        }

        private void b_obstacles_neg_Click(object sender, System.EventArgs e)
        {
            // Pre-decrement changes Data first, then clamps: at 0 a click gives -1, which is reset
            // to 0 with an info message, and the box shows 0.
            if (--Data.obstacles < 0)
            {
                Data.obstacles = 0;  // negatives are invalid
                Error.error("The minimum Obstacles value is 0", "Obstacles", Error.INFO);
            }
            tb_obstacles.Text = Data.obstacles.ToString();
        }

        private void b_obstacles_pos_Click(object sender, System.EventArgs e)
        {
            // Same clamp from above: at MAX_OBSTACLES a click goes one over and is set back; the
            // message reads the clamped value, which then equals MAX_OBSTACLES.
            if (++Data.obstacles > Data.MAX_OBSTACLES)
            {
                Data.obstacles = Data.MAX_OBSTACLES;
                Error.error("The maximum Obstacles value is " + Data.obstacles.ToString(), "Obstacles", Error.INFO);
            }
            tb_obstacles.Text = Data.obstacles.ToString();
        }

        private void b_walls_neg_Click(object sender, System.EventArgs e)
        {
            // Same lower clamp at 0 as obstacles.
            if (--Data.num_walls < 0)
            {
                Data.num_walls = 0;  // negatives are invalid
                Error.error("The minimum number of Walls is 0", "Walls", Error.INFO);
            }
            tb_walls.Text = Data.num_walls.ToString();
        }

        private void b_walls_pos_Click(object sender, System.EventArgs e)
        {
            // Walls range 0..8.
            if (++Data.num_walls > Data.MAX_WALLS)
            {
                // Resets the one-over value back to MAX_WALLS before the message and the box read
                // it.
                Data.num_walls = Data.MAX_WALLS;
                Error.error("The maximum number of Walls is " + Data.MAX_WALLS.ToString(), "Walls", Error.INFO);
            }
            tb_walls.Text = Data.num_walls.ToString();
        }

        private void b_size_w_neg_Click(object sender, System.EventArgs e)
        {
            // size[0] is W; each size stays within MIN_SIZE..MAX_SIZE. At MIN_SIZE a click gives
            // MIN_SIZE-1, which is raised back to MIN_SIZE and reported.
            if (--Data.size[0] < Data.MIN_SIZE)
            {
                Data.size[0] = Data.MIN_SIZE;  // smaller sizes are invalid
                Error.error("The minimum size is " + Data.MIN_SIZE.ToString(), "Size W", Error.INFO);
            }
            tb_size_w.Text = Data.size[0].ToString();
        }

        private void b_size_w_pos_Click(object sender, System.EventArgs e)
        {
            // Upper clamp for W; the X, Y and Z handlers repeat both clamps with indexes 1, 2 and
            // 3.
            if (++Data.size[0] > Data.MAX_SIZE)
            {
                Data.size[0] = Data.MAX_SIZE;
                Error.error("The maximum size is " + Data.MAX_SIZE.ToString(), "Size W", Error.INFO);
            }
            tb_size_w.Text = Data.size[0].ToString();
        }

        private void b_size_x_neg_Click(object sender, System.EventArgs e)
        {
            // Index 1 is X; the title passed to Error.error names the axis.
            if (--Data.size[1] < Data.MIN_SIZE)
            {
                Data.size[1] = Data.MIN_SIZE;  // smaller sizes are invalid
                Error.error("The minimum size is " + Data.MIN_SIZE.ToString(), "Size X", Error.INFO);
            }
            tb_size_x.Text = Data.size[1].ToString();
        }

        private void b_size_x_pos_Click(object sender, System.EventArgs e)
        {
            if (++Data.size[1] > Data.MAX_SIZE)
            {
                Data.size[1] = Data.MAX_SIZE;
                Error.error("The maximum size is " + Data.MAX_SIZE.ToString(), "Size X", Error.INFO);
            }
            tb_size_x.Text = Data.size[1].ToString();
        }

        private void b_size_y_neg_Click(object sender, System.EventArgs e)
        {
            if (--Data.size[2] < Data.MIN_SIZE)
            {
                Data.size[2] = Data.MIN_SIZE;  // smaller sizes are invalid
                Error.error("The minimum size is " + Data.MIN_SIZE.ToString(), "Size Y", Error.INFO);
            }
            tb_size_y.Text = Data.size[2].ToString();
        }

        private void b_size_y_pos_Click(object sender, System.EventArgs e)
        {
            if (++Data.size[2] > Data.MAX_SIZE)
            {
                Data.size[2] = Data.MAX_SIZE;
                Error.error("The maximum size is " + Data.MAX_SIZE.ToString(), "Size Y", Error.INFO);
            }
            tb_size_y.Text = Data.size[2].ToString();
        }

        private void b_size_z_neg_Click(object sender, System.EventArgs e)
        {
            if (--Data.size[3] < Data.MIN_SIZE)
            {
                Data.size[3] = Data.MIN_SIZE;  // smaller sizes are invalid
                Error.error("The minimum size is " + Data.MIN_SIZE.ToString(), "Size Z", Error.INFO);
            }
            tb_size_z.Text = Data.size[3].ToString();
        }

        private void b_size_z_pos_Click(object sender, System.EventArgs e)
        {
            // Last axis, Z at index 3; its box is refreshed even when the click was clamped.
            if (++Data.size[3] > Data.MAX_SIZE)
            {
                Data.size[3] = Data.MAX_SIZE;
                Error.error("The maximum size is " + Data.MAX_SIZE.ToString(), "Size Z", Error.INFO);
            }
            tb_size_z.Text = Data.size[3].ToString();
        }
    }
}
