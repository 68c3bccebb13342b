/*
 * Shows one cell of a four-dimensional grid held in the shared Data class: its coordinates,
 * whether it was visited, whether it holds a jewel or a hypersphere, and which of its eight walls
 * are set. Every button and the lock checkbox either change peek_w to peek_z or copy them from
 * Data.pos or Data.jewel_pos, then call peek_show, which repaints from Data.visit, Data.thing and
 * Data.wall. Each axis step wraps around within Data.size. Closing hides the form rather than
 * disposing it and sets Data.form_peek_state to 2. The help window is tracked through
 * Data.form_peek_help_state: 0 means none created, 1 shown, 2 hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RingWorld
{
   public class Peek : Form
   {
      private System.ComponentModel.IContainer components = null;
      private Button btn_close;
      private GroupBox gb_peek_pos;
      private Button b_w_neg;
      private Button b_w_pos;
      private Button b_x_neg;
      private Button b_x_pos;
      private Button b_y_neg;
      private Button b_y_pos;
      private Button b_z_neg;
      private Button b_z_pos;
      public TextBox tb_w;
      private Label lbl_w;
      private Label lbl_x;
      public TextBox tb_x;
      public TextBox tb_z;
      private Label lbl_y;
      private Label lbl_z;
      public TextBox tb_y;
      private GroupBox gb_walls;
      private PictureBox pb_peek;
      private PictureBox pb_w_neg;
      private PictureBox pb_w_pos;
      private PictureBox pb_z_pos;
      private PictureBox pb_y_pos;
      private PictureBox pb_x_pos;
      private PictureBox pb_z_neg;
      private PictureBox pb_y_neg;
      private PictureBox pb_x_neg;
      public CheckBox cb_lock_play;
      private Button btn_jewel;
      private Button btn_help;
      private Label lbl_visited;

      /// <summary>
      /// Peek coordinates used as indexes into the Data arrays; the step buttons keep each within 0
      /// to Data.size[axis] - 1.
      /// </summary>
      public int peek_w;
      public int peek_x;
      public int peek_y;
      public int peek_z;

      public Peek()
      {
         InitializeComponent();
      }

      protected override void Dispose( bool disposing )
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Builds and places the controls and wires their handlers; the coordinate text boxes are
      /// disabled, so they only display values set by peek_show.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Peek ) );
         this.btn_close = new Button();
         this.b_z_pos = new Button();
         this.b_z_neg = new Button();
         this.b_y_pos = new Button();
         this.b_y_neg = new Button();
         this.b_x_pos = new Button();
         this.b_x_neg = new Button();
         this.b_w_pos = new Button();
         this.b_w_neg = new Button();
         this.gb_peek_pos = new GroupBox();
         this.tb_w = new TextBox();
         this.lbl_w = new Label();
         this.lbl_x = new Label();
         this.tb_x = new TextBox();
         this.tb_z = new TextBox();
         this.lbl_y = new Label();
         this.lbl_z = new Label();
         this.tb_y = new TextBox();
         this.pb_peek = new PictureBox();
         this.pb_w_neg = new PictureBox();
         this.pb_w_pos = new PictureBox();
         this.gb_walls = new GroupBox();
         this.pb_z_pos = new PictureBox();
         this.pb_y_pos = new PictureBox();
         this.pb_x_pos = new PictureBox();
         this.pb_z_neg = new PictureBox();
         this.pb_y_neg = new PictureBox();
         this.pb_x_neg = new PictureBox();
         this.cb_lock_play = new CheckBox();
         this.btn_jewel = new Button();
         this.btn_help = new Button();
         this.lbl_visited = new Label();
         this.gb_peek_pos.SuspendLayout();
         ( (System.ComponentModel.ISupportInitialize) this.pb_peek ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_neg ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_pos ).BeginInit();
         this.gb_walls.SuspendLayout();
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_pos ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_pos ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_pos ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_neg ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_neg ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_neg ).BeginInit();
         this.SuspendLayout();
         //
         // btn_close
         //
         this.btn_close.BackColor = Color.Gainsboro;
         this.btn_close.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.btn_close.Location = new Point( 367, 183 );
         this.btn_close.Name = "btn_close";
         this.btn_close.Size = new Size( 64, 29 );
         this.btn_close.TabIndex = 10;
         this.btn_close.Text = "Close";
         this.btn_close.UseVisualStyleBackColor = false;
         this.btn_close.Click += new EventHandler( this.btn_close_Click );
         //
         // b_z_pos
         //
         this.b_z_pos.BackColor = Color.PaleGreen;
         this.b_z_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_z_pos.Location = new Point( 162, 117 );
         this.b_z_pos.Name = "b_z_pos";
         this.b_z_pos.Size = new Size( 26, 26 );
         this.b_z_pos.TabIndex = 7;
         this.b_z_pos.Text = "+";
         this.b_z_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_z_pos.UseVisualStyleBackColor = false;
         this.b_z_pos.Click += new EventHandler( this.b_z_pos_Click );
         //
         // b_z_neg
         //
         this.b_z_neg.BackColor = Color.MistyRose;
         this.b_z_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_z_neg.Location = new Point( 120, 117 );
         this.b_z_neg.Name = "b_z_neg";
         this.b_z_neg.Size = new Size( 26, 26 );
         this.b_z_neg.TabIndex = 6;
         this.b_z_neg.Text = "-";
         this.b_z_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_z_neg.UseVisualStyleBackColor = false;
         this.b_z_neg.Click += new EventHandler( this.b_z_neg_Click );
         //
         // b_y_pos
         //
         this.b_y_pos.BackColor = Color.PaleGreen;
         this.b_y_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_y_pos.Location = new Point( 162, 85 );
         this.b_y_pos.Name = "b_y_pos";
         this.b_y_pos.Size = new Size( 26, 26 );
         this.b_y_pos.TabIndex = 5;
         this.b_y_pos.Text = "+";
         this.b_y_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_y_pos.UseVisualStyleBackColor = false;
         this.b_y_pos.Click += new EventHandler( this.b_y_pos_Click );
         //
         // b_y_neg
         //
         this.b_y_neg.BackColor = Color.MistyRose;
         this.b_y_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_y_neg.Location = new Point( 120, 85 );
         this.b_y_neg.Name = "b_y_neg";
         this.b_y_neg.Size = new Size( 26, 26 );
         this.b_y_neg.TabIndex = 4;
         this.b_y_neg.Text = "-";
         this.b_y_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_y_neg.UseVisualStyleBackColor = false;
         this.b_y_neg.Click += new EventHandler( this.b_y_neg_Click );
         //
         // b_x_pos
         //
         this.b_x_pos.BackColor = Color.PaleGreen;
         this.b_x_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_x_pos.Location = new Point( 162, 53 );
         this.b_x_pos.Name = "b_x_pos";
         this.b_x_pos.Size = new Size( 26, 26 );
         this.b_x_pos.TabIndex = 3;
         this.b_x_pos.Text = "+";
         this.b_x_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_x_pos.UseVisualStyleBackColor = false;
         this.b_x_pos.Click += new EventHandler( this.b_x_pos_Click );
         //
         // b_x_neg
         //
         this.b_x_neg.BackColor = Color.MistyRose;
         this.b_x_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_x_neg.Location = new Point( 120, 53 );
         this.b_x_neg.Name = "b_x_neg";
         this.b_x_neg.Size = new Size( 26, 26 );
         this.b_x_neg.TabIndex = 2;
         this.b_x_neg.Text = "-";
         this.b_x_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_x_neg.UseVisualStyleBackColor = false;
         this.b_x_neg.Click += new EventHandler( this.b_x_neg_Click );
         //
         // b_w_pos
         //
         this.b_w_pos.BackColor = Color.PaleGreen;
         this.b_w_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_w_pos.Location = new Point( 162, 21 );
         this.b_w_pos.Name = "b_w_pos";
         this.b_w_pos.Size = new Size( 26, 26 );
         this.b_w_pos.TabIndex = 1;
         this.b_w_pos.Text = "+";
         this.b_w_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_w_pos.UseVisualStyleBackColor = false;
         this.b_w_pos.Click += new EventHandler( this.b_w_pos_Click );
         //
         // b_w_neg
         //
         this.b_w_neg.BackColor = Color.MistyRose;
         this.b_w_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_w_neg.Location = new Point( 120, 21 );
         this.b_w_neg.Name = "b_w_neg";
         this.b_w_neg.Size = new Size( 26, 26 );
         this.b_w_neg.TabIndex = 0;
         this.b_w_neg.Text = "-";
         this.b_w_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_w_neg.UseVisualStyleBackColor = false;
         this.b_w_neg.Click += new EventHandler( this.b_w_neg_Click );
         //
         // gb_peek_pos
         //
         this.gb_peek_pos.BackColor = Color.AliceBlue;
         this.gb_peek_pos.Controls.Add( this.b_z_pos );
         this.gb_peek_pos.Controls.Add( this.tb_w );
         this.gb_peek_pos.Controls.Add( this.b_z_neg );
         this.gb_peek_pos.Controls.Add( this.lbl_w );
         this.gb_peek_pos.Controls.Add( this.lbl_x );
         this.gb_peek_pos.Controls.Add( this.b_y_pos );
         this.gb_peek_pos.Controls.Add( this.tb_x );
         this.gb_peek_pos.Controls.Add( this.tb_z );
         this.gb_peek_pos.Controls.Add( this.b_y_neg );
         this.gb_peek_pos.Controls.Add( this.lbl_y );
         this.gb_peek_pos.Controls.Add( this.b_w_neg );
         this.gb_peek_pos.Controls.Add( this.b_x_pos );
         this.gb_peek_pos.Controls.Add( this.lbl_z );
         this.gb_peek_pos.Controls.Add( this.b_w_pos );
         this.gb_peek_pos.Controls.Add( this.tb_y );
         this.gb_peek_pos.Controls.Add( this.b_x_neg );
         this.gb_peek_pos.FlatStyle = FlatStyle.Flat;
         this.gb_peek_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.gb_peek_pos.Location = new Point( 12, 12 );
         this.gb_peek_pos.Name = "gb_peek_pos";
         this.gb_peek_pos.Size = new Size( 207, 158 );
         this.gb_peek_pos.TabIndex = 28;
         this.gb_peek_pos.TabStop = false;
         this.gb_peek_pos.Text = "Peek Position";
         //
         // tb_w
         //
         this.tb_w.BackColor = Color.White;
         this.tb_w.Enabled = false;
         this.tb_w.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_w.Location = new Point( 44, 21 );
         this.tb_w.MaxLength = 63;
         this.tb_w.Name = "tb_w";
         this.tb_w.Size = new Size( 59, 26 );
         this.tb_w.TabIndex = 13;
         this.tb_w.Text = "0";
         this.tb_w.TextAlign = HorizontalAlignment.Right;
         //
         // lbl_w
         //
         this.lbl_w.AutoSize = true;
         this.lbl_w.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_w.Location = new Point( 11, 24 );
         this.lbl_w.Name = "lbl_w";
         this.lbl_w.Size = new Size( 30, 20 );
         this.lbl_w.TabIndex = 12;
         this.lbl_w.Text = "W:";
         //
         // lbl_x
         //
         this.lbl_x.AutoSize = true;
         this.lbl_x.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_x.Location = new Point( 11, 56 );
         this.lbl_x.Name = "lbl_x";
         this.lbl_x.Size = new Size( 26, 20 );
         this.lbl_x.TabIndex = 14;
         this.lbl_x.Text = "X:";
         //
         // tb_x
         //
         this.tb_x.BackColor = Color.White;
         this.tb_x.Enabled = false;
         this.tb_x.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_x.Location = new Point( 44, 53 );
         this.tb_x.MaxLength = 63;
         this.tb_x.Name = "tb_x";
         this.tb_x.Size = new Size( 59, 26 );
         this.tb_x.TabIndex = 15;
         this.tb_x.Text = "0";
         this.tb_x.TextAlign = HorizontalAlignment.Right;
         //
         // tb_z
         //
         this.tb_z.BackColor = Color.White;
         this.tb_z.Enabled = false;
         this.tb_z.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_z.Location = new Point( 44, 117 );
         this.tb_z.MaxLength = 63;
         this.tb_z.Name = "tb_z";
         this.tb_z.Size = new Size( 59, 26 );
         this.tb_z.TabIndex = 19;
         this.tb_z.Text = "0";
         this.tb_z.TextAlign = HorizontalAlignment.Right;
         //
         // lbl_y
         //
         this.lbl_y.AutoSize = true;
         this.lbl_y.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_y.Location = new Point( 11, 88 );
         this.lbl_y.Name = "lbl_y";
         this.lbl_y.Size = new Size( 26, 20 );
         this.lbl_y.TabIndex = 16;
         this.lbl_y.Text = "Y:";
         //
         // lbl_z
         //
         this.lbl_z.AutoSize = true;
         this.lbl_z.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_z.Location = new Point( 11, 120 );
         this.lbl_z.Name = "lbl_z";
         this.lbl_z.Size = new Size( 25, 20 );
         this.lbl_z.TabIndex = 18;
         this.lbl_z.Text = "Z:";
         //
         // tb_y
         //
         this.tb_y.BackColor = Color.White;
         this.tb_y.Enabled = false;
         this.tb_y.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_y.Location = new Point( 44, 85 );
         this.tb_y.MaxLength = 63;
         this.tb_y.Name = "tb_y";
         this.tb_y.Size = new Size( 59, 26 );
         this.tb_y.TabIndex = 17;
         this.tb_y.Text = "0";
         this.tb_y.TextAlign = HorizontalAlignment.Right;
         //
         // pb_peek
         //
         this.pb_peek.BackColor = Color.White;
         this.pb_peek.BorderStyle = BorderStyle.Fixed3D;
         this.pb_peek.Location = new Point( 55, 47 );
         this.pb_peek.Name = "pb_peek";
         this.pb_peek.Size = new Size( 64, 64 );
         this.pb_peek.TabIndex = 29;
         this.pb_peek.TabStop = false;
         //
         // pb_w_neg
         //
         this.pb_w_neg.Location = new Point( 14, 20 );
         this.pb_w_neg.Name = "pb_w_neg";
         this.pb_w_neg.Size = new Size( 26, 26 );
         this.pb_w_neg.TabIndex = 30;
         this.pb_w_neg.TabStop = false;
         //
         // pb_w_pos
         //
         this.pb_w_pos.Location = new Point( 135, 20 );
         this.pb_w_pos.Name = "pb_w_pos";
         this.pb_w_pos.Size = new Size( 26, 26 );
         this.pb_w_pos.TabIndex = 31;
         this.pb_w_pos.TabStop = false;
         //
         // gb_walls
         //
         this.gb_walls.BackColor = Color.AliceBlue;
         this.gb_walls.Controls.Add( this.lbl_visited );
         this.gb_walls.Controls.Add( this.pb_z_pos );
         this.gb_walls.Controls.Add( this.pb_y_pos );
         this.gb_walls.Controls.Add( this.pb_x_pos );
         this.gb_walls.Controls.Add( this.pb_z_neg );
         this.gb_walls.Controls.Add( this.pb_y_neg );
         this.gb_walls.Controls.Add( this.pb_x_neg );
         this.gb_walls.Controls.Add( this.pb_w_neg );
         this.gb_walls.Controls.Add( this.pb_w_pos );
         this.gb_walls.Controls.Add( this.pb_peek );
         this.gb_walls.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.gb_walls.Location = new Point( 253, 12 );
         this.gb_walls.Name = "gb_walls";
         this.gb_walls.Size = new Size( 178, 157 );
         this.gb_walls.TabIndex = 32;
         this.gb_walls.TabStop = false;
         this.gb_walls.Text = "Walls";
         //
         // pb_z_pos
         //
         this.pb_z_pos.Location = new Point( 135, 119 );
         this.pb_z_pos.Name = "pb_z_pos";
         this.pb_z_pos.Size = new Size( 26, 26 );
         this.pb_z_pos.TabIndex = 37;
         this.pb_z_pos.TabStop = false;
         //
         // pb_y_pos
         //
         this.pb_y_pos.Location = new Point( 135, 87 );
         this.pb_y_pos.Name = "pb_y_pos";
         this.pb_y_pos.Size = new Size( 26, 26 );
         this.pb_y_pos.TabIndex = 36;
         this.pb_y_pos.TabStop = false;
         //
         // pb_x_pos
         //
         this.pb_x_pos.Location = new Point( 135, 55 );
         this.pb_x_pos.Name = "pb_x_pos";
         this.pb_x_pos.Size = new Size( 26, 26 );
         this.pb_x_pos.TabIndex = 35;
         this.pb_x_pos.TabStop = false;
         //
         // pb_z_neg
         //
         this.pb_z_neg.Location = new Point( 14, 119 );
         this.pb_z_neg.Name = "pb_z_neg";
         this.pb_z_neg.Size = new Size( 26, 26 );
         this.pb_z_neg.TabIndex = 34;
         this.pb_z_neg.TabStop = false;
         //
         // pb_y_neg
         //
         this.pb_y_neg.Location = new Point( 14, 87 );
         this.pb_y_neg.Name = "pb_y_neg";
         this.pb_y_neg.Size = new Size( 26, 26 );
         this.pb_y_neg.TabIndex = 33;
         this.pb_y_neg.TabStop = false;
         //
         // pb_x_neg
         //
         this.pb_x_neg.Location = new Point( 14, 55 );
         this.pb_x_neg.Name = "pb_x_neg";
         this.pb_x_neg.Size = new Size( 26, 26 );
         this.pb_x_neg.TabIndex = 32;
         this.pb_x_neg.TabStop = false;
         //
         // cb_lock_play
         //
         this.cb_lock_play.AutoSize = true;
         this.cb_lock_play.Checked = true;
         this.cb_lock_play.CheckState = CheckState.Checked;
         this.cb_lock_play.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.cb_lock_play.Location = new Point( 12, 187 );
         this.cb_lock_play.Name = "cb_lock_play";
         this.cb_lock_play.Size = new Size( 194, 24 );
         this.cb_lock_play.TabIndex = 33;
         this.cb_lock_play.Text = "Lock to Play Position";
         this.cb_lock_play.UseVisualStyleBackColor = true;
         this.cb_lock_play.CheckedChanged += new EventHandler( this.cb_lock_play_CheckedChanged );
         //
         // btn_jewel
         //
         this.btn_jewel.BackColor = Color.Gainsboro;
         this.btn_jewel.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.btn_jewel.Location = new Point( 292, 183 );
         this.btn_jewel.Name = "btn_jewel";
         this.btn_jewel.Size = new Size( 64, 29 );
         this.btn_jewel.TabIndex = 34;
         this.btn_jewel.Text = "Jewel";
         this.btn_jewel.UseVisualStyleBackColor = false;
         this.btn_jewel.Click += new EventHandler( this.btn_jewel_Click );
         //
         // btn_help
         //
         this.btn_help.BackColor = Color.Gainsboro;
         this.btn_help.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.btn_help.Location = new Point( 218, 183 );
         this.btn_help.Name = "btn_help";
         this.btn_help.Size = new Size( 64, 29 );
         this.btn_help.TabIndex = 35;
         this.btn_help.Text = "Help";
         this.btn_help.UseVisualStyleBackColor = false;
         this.btn_help.Click += new EventHandler( this.btn_help_Click );
         //
         // lbl_visited
         //
         this.lbl_visited.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_visited.Location = new Point( 56, 122 );
         this.lbl_visited.Name = "lbl_visited";
         this.lbl_visited.Size = new Size( 62, 17 );
         this.lbl_visited.TabIndex = 38;
         this.lbl_visited.Text = "visited";
         this.lbl_visited.TextAlign = ContentAlignment.MiddleCenter;
         //
         // Peek
         //
         this.AutoScaleDimensions = new SizeF( 6F, 13F );
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = Color.LightSkyBlue;
         this.ClientSize = new Size( 446, 224 );
         this.ControlBox = false;
         this.Controls.Add( this.btn_help );
         this.Controls.Add( this.btn_jewel );
         this.Controls.Add( this.cb_lock_play );
         this.Controls.Add( this.gb_walls );
         this.Controls.Add( this.gb_peek_pos );
         this.Controls.Add( this.btn_close );
         this.Icon = ( (Icon) ( resources.GetObject( "$this.Icon" ) ) );
         this.Location = new Point( 400, 300 );
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Peek";
         this.StartPosition = FormStartPosition.Manual;
         this.Text = "RingWorld - Peek";
         this.Closing += new System.ComponentModel.CancelEventHandler( this.RingWorld_Peek_Closing );
         this.gb_peek_pos.ResumeLayout( false );
         this.gb_peek_pos.PerformLayout();
         ( (System.ComponentModel.ISupportInitialize) this.pb_peek ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_neg ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_pos ).EndInit();
         this.gb_walls.ResumeLayout( false );
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_pos ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_pos ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_pos ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_neg ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_neg ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_neg ).EndInit();
         this.ResumeLayout( false );
         this.PerformLayout();
      }

      private void RingWorld_Peek_Closing( object sender, System.ComponentModel.CancelEventArgs e )
      {
         // A system close is taken as Close: the form is hidden, not disposed, and so is its help.
         e.Cancel = true;
         this.btn_close_Click( sender, e );
      }

      public void peek_show()
      {
         int        rr;


         // While locked, the peek follows Data.pos, with indexes 0 to 3 for w, x, y, z, written
         // through Data.form_peek.
         if ( this.cb_lock_play.Checked )
         {
            Data.form_peek.peek_w = Data.pos[0];
            Data.form_peek.peek_x = Data.pos[1];
            Data.form_peek.peek_y = Data.pos[2];
            Data.form_peek.peek_z = Data.pos[3];
         }

         // Any positive visit count counts as visited; zero or less clears the label.
         rr = Data.visit[peek_w, peek_x, peek_y, peek_z];
         if ( rr > 0 )
            lbl_visited.Text = "visited";
         else
            lbl_visited.Text = "";

         // A jewel or a hypersphere shows its picture, and any other value clears the picture.
         rr = Data.thing[peek_w, peek_x, peek_y, peek_z];
         tb_w.Text = peek_w.ToString();
         tb_x.Text = peek_x.ToString();
         tb_y.Text = peek_y.ToString();
         tb_z.Text = peek_z.ToString();
         if ( Data.JEWEL == rr )
         {
            pb_peek.Image = global::RingWorld.Properties.Resources.diamond3_64;
         }
         else if ( Data.HYPERSPHERE == rr )
         {
            pb_peek.Image = global::RingWorld.Properties.Resources.GS_Clear64;
         }
         else
         {
            pb_peek.Image = null;
            // Only this branch resets the background, so a picture shown earlier is replaced by a
            // plain white box.
            pb_peek.BackColor = Color.White;
         }

         // A bit mask with one flag per wall; a set flag paints its box gray, a clear one paints
         // it sky blue, the form's own background.
         rr = Data.wall[peek_w, peek_x, peek_y, peek_z];

         // color walls
         if ( ( rr & Data.WALL_W_NEG ) != 0 )
            pb_w_neg.BackColor = Color.Gray;
         else
            pb_w_neg.BackColor = Color.LightSkyBlue;
         if ( ( rr & Data.WALL_W_POS ) != 0 )
            pb_w_pos.BackColor = Color.Gray;
         else
            pb_w_pos.BackColor = Color.LightSkyBlue;
         if ( ( rr & Data.WALL_X_NEG ) != 0 )
            pb_x_neg.BackColor = Color.Gray;
         else
            pb_x_neg.BackColor = Color.LightSkyBlue;
         if ( ( rr & Data.WALL_X_POS ) != 0 )
            pb_x_pos.BackColor = Color.Gray;
         else
            pb_x_pos.BackColor = Color.LightSkyBlue;
         if ( ( rr & Data.WALL_Y_NEG ) != 0 )
            pb_y_neg.BackColor = Color.Gray;
         else
            pb_y_neg.BackColor = Color.LightSkyBlue;
         if ( ( rr & Data.WALL_Y_POS ) != 0 )
            pb_y_pos.BackColor = Color.Gray;
         else
            pb_y_pos.BackColor = Color.LightSkyBlue;
         if ( ( rr & Data.WALL_Z_NEG ) != 0 )
            pb_z_neg.BackColor = Color.Gray;
         else
            pb_z_neg.BackColor = Color.LightSkyBlue;
         if ( ( rr & Data.WALL_Z_POS ) != 0 )
            pb_z_pos.BackColor = Color.Gray;
         else
            pb_z_pos.BackColor = Color.LightSkyBlue;

         return;
      }

      // Event on.Button.Click
      private void btn_jewel_Click( object sender, System.EventArgs e )
      {
         // Unlocking first keeps peek_show from overwriting the jewel position with the play
         // position. Because that unlock raises CheckedChanged, there is an extra repaint before
         // the coordinates are set.
         this.cb_lock_play.Checked = false;
         peek_w = Data.jewel_pos[0];
         peek_x = Data.jewel_pos[1];
         peek_y = Data.jewel_pos[2];
         peek_z = Data.jewel_pos[3];
         this.peek_show();
      }

      private void btn_close_Click( object sender, System.EventArgs e )
      {
         // State 2 marks the form as hidden, so it can be shown again later.
         Data.form_peek_state = 2;
         this.Hide();
         // The help window is hidden only if it is showing; a state of 0 means it was never
         // created.
         if ( 1 == Data.form_peek_help_state )
         {
            Data.form_peek_help_state = 2;
            Data.form_peek_help.Hide();
         }
      }

      // Buttons:  Peek Position:  W:  -  +
      private void b_w_neg_Click( object sender, System.EventArgs e )
      {
         // Stepping below zero wraps to the far edge; with Data.size[0] = 5, peek_w goes from 0 to
         // -1 and then to 4.
         if ( --peek_w < 0 )
            peek_w = Data.size[0] - 1;
         this.peek_show();

      }
      private void b_w_pos_Click( object sender, System.EventArgs e )
      {
         // Stepping past the last index wraps to zero; with Data.size[0] = 5, peek_w goes from 4
         // to 5 and then to 0.
         if ( ++peek_w >= Data.size[0] )
            peek_w = 0;
         this.peek_show();

      }

      // Buttons:  Peek Position:  X:  -  +
      private void b_x_neg_Click( object sender, System.EventArgs e )
      {
         // Same wrap as W, bounded by Data.size[1].
         if ( --peek_x < 0 )
            peek_x = Data.size[1] - 1;
         this.peek_show();

      }
      private void b_x_pos_Click( object sender, System.EventArgs e )
      {
         if ( ++peek_x >= Data.size[1] )
            peek_x = 0;
         this.peek_show();

      }

      // Buttons:  Peek Position:  Y:  -  +
      private void b_y_neg_Click( object sender, System.EventArgs e )
      {
         // Same wrap as W, bounded by Data.size[2].
         if ( --peek_y < 0 )
            peek_y = Data.size[2] - 1;
         this.peek_show();

      }
      private void b_y_pos_Click( object sender, System.EventArgs e )
      {
         if ( ++peek_y >= Data.size[2] )
            peek_y = 0;
         this.peek_show();

      }

      // Buttons:  Peek Position:  Z:  -  +
      private void b_z_neg_Click( object sender, System.EventArgs e )
      {
         // Same wrap as W, bounded by Data.size[3].
         if ( --peek_z < 0 )
            peek_z = Data.size[3] - 1;
         this.peek_show();

      }
      private void b_z_pos_Click( object sender, System.EventArgs e )
      {
         if ( ++peek_z >= Data.size[3] )
            peek_z = 0;
         this.peek_show();

      }

      /// <summary>
      /// Checking the box snaps the view to the play position at once; unchecking keeps the current
      /// cell and repaints it.
      /// </summary>
      private void cb_lock_play_CheckedChanged( object sender, System.EventArgs e )
      {
         this.peek_show();
      }

      private void btn_help_Click( object sender, System.EventArgs e )
      {
         // An already shown help window is left alone; a hidden one (state 2) is reused rather
         // than rebuilt.
         if ( 1 == Data.form_peek_help_state )
            return;
         if ( 0 == Data.form_peek_help_state )
            Data.form_peek_help = new PeekHelp();
         Data.form_peek_help_state = 1;
         Data.form_peek_help.Show();
      }
   }
}
