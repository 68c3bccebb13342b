/*
 * A game screen for moving a player one step at a time through a four-dimensional grid kept in the
 * static Data class (pos, thing, wall, visit and the pnext1/pnext2 scratch locations). A move
 * button calls move, which checks walls through has_wall, finds the neighbour with calc_pnext1,
 * may push a hypersphere with can_push, then copies pnext1 into pos and calls update. update
 * redraws the coordinates and calls show_dir once for each of the eight neighbours. Peek, Help and
 * Back share the form state flags in Data with the other screens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RingWorld
{
   /// <summary>
   /// The screen where the game is played. Parameters creates it once, and for each game fills it
   /// from Data and calls update before showing it.
   /// </summary>
   public class Play : Form
   {
      private System.ComponentModel.IContainer components = null;
      public TextBox tb_w;
      private Label lbl_w;
      public TextBox tb_x;
      private Label lbl_x;
      public TextBox tb_y;
      private Label lbl_y;
      public TextBox tb_z;
      private Label lbl_z;
      private PictureBox pb_w_neg;
      private Button b_w_neg;
      private PictureBox pb_w_pos;
      private Button b_w_pos;
      private PictureBox pb_x_neg;
      private Button b_x_neg;
      private PictureBox pb_x_pos;
      private Button b_x_pos;
      private PictureBox pb_y_neg;
      private Button b_y_neg;
      private PictureBox pb_y_pos;
      private Button b_y_pos;
      private PictureBox pb_z_neg;
      private Button b_z_neg;
      private PictureBox pb_z_pos;
      private Button b_z_pos;
      private Label lbl_num_jewels;
      public Label lbl_num_jewels_v;
      private Label lbl_walls;
      public Label lbl_walls_v;
      private Label lbl_obs;
      public Label lbl_obs_v;
      private Button btn_peek;
      private Button btn_help;
      private Button btn_back;
      private Button btn_exit;
      public Label lbl_msg;
      private GroupBox gb_move;
      private GroupBox gb_game;

      public Play()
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
      /// Each dimension gets a row: a disabled coordinate box, a picture box for the negative
      /// neighbour, the - and + buttons, then the positive neighbour's picture box. Because the
      /// boxes are disabled, coordinates change only through moves.
      /// </summary>
      private void InitializeComponent()
      {
         this.tb_w = new TextBox();
         this.lbl_w = new Label();
         this.tb_x = new TextBox();
         this.lbl_x = new Label();
         this.tb_y = new TextBox();
         this.lbl_y = new Label();
         this.tb_z = new TextBox();
         this.lbl_z = new Label();
         this.pb_w_neg = new PictureBox();
         this.b_w_neg = new Button();
         this.pb_w_pos = new PictureBox();
         this.b_w_pos = new Button();
         this.pb_x_neg = new PictureBox();
         this.b_x_neg = new Button();
         this.pb_x_pos = new PictureBox();
         this.b_x_pos = new Button();
         this.pb_y_neg = new PictureBox();
         this.b_y_neg = new Button();
         this.pb_y_pos = new PictureBox();
         this.b_y_pos = new Button();
         this.pb_z_neg = new PictureBox();
         this.b_z_neg = new Button();
         this.pb_z_pos = new PictureBox();
         this.b_z_pos = new Button();
         this.lbl_num_jewels = new Label();
         this.lbl_num_jewels_v = new Label();
         this.lbl_walls = new Label();
         this.lbl_walls_v = new Label();
         this.lbl_obs = new Label();
         this.lbl_obs_v = new Label();
         this.btn_peek = new Button();
         this.btn_help = new Button();
         this.btn_back = new Button();
         this.btn_exit = new Button();
         this.lbl_msg = new Label();
         this.gb_move = new GroupBox();
         this.gb_game = new GroupBox();
         this.gb_move.SuspendLayout();
         this.gb_game.SuspendLayout();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_neg ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_pos ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_neg ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_pos ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_neg ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_pos ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_neg ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_pos ).BeginInit();
         this.SuspendLayout();
         //
         // lbl_w
         //
         this.lbl_w.AutoSize = true;
         this.lbl_w.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_w.Location = new Point( 14, 46 );
         this.lbl_w.Name = "lbl_w";
         this.lbl_w.Size = new Size( 26, 20 );
         this.lbl_w.TabIndex = 0;
         this.lbl_w.Text = "W:";
         //
         // tb_w
         //
         this.tb_w.BackColor = Color.White;
         this.tb_w.Enabled = false;
         this.tb_w.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_w.Location = new Point( 44, 43 );
         this.tb_w.Name = "tb_w";
         this.tb_w.Size = new Size( 50, 26 );
         this.tb_w.TabIndex = 1;
         this.tb_w.Text = "0";
         this.tb_w.TextAlign = HorizontalAlignment.Right;
         //
         // pb_w_neg
         //
         this.pb_w_neg.BackColor = Color.White;
         this.pb_w_neg.BorderStyle = BorderStyle.Fixed3D;
         this.pb_w_neg.Location = new Point( 104, 22 );
         this.pb_w_neg.Name = "pb_w_neg";
         this.pb_w_neg.Size = new Size( 68, 68 );
         this.pb_w_neg.TabIndex = 2;
         this.pb_w_neg.TabStop = false;
         //
         // b_w_neg
         //
         this.b_w_neg.BackColor = Color.MistyRose;
         this.b_w_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_w_neg.Location = new Point( 182, 43 );
         this.b_w_neg.Name = "b_w_neg";
         this.b_w_neg.Size = new Size( 26, 26 );
         this.b_w_neg.TabIndex = 3;
         this.b_w_neg.Text = "-";
         this.b_w_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_w_neg.UseVisualStyleBackColor = false;
         this.b_w_neg.Click += new EventHandler( this.b_w_neg_Click );
         //
         // pb_w_pos
         //
         this.pb_w_pos.BackColor = Color.White;
         this.pb_w_pos.BorderStyle = BorderStyle.Fixed3D;
         this.pb_w_pos.Location = new Point( 250, 22 );
         this.pb_w_pos.Name = "pb_w_pos";
         this.pb_w_pos.Size = new Size( 68, 68 );
         this.pb_w_pos.TabIndex = 4;
         this.pb_w_pos.TabStop = false;
         //
         // b_w_pos
         //
         this.b_w_pos.BackColor = Color.PaleGreen;
         this.b_w_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_w_pos.Location = new Point( 214, 43 );
         this.b_w_pos.Name = "b_w_pos";
         this.b_w_pos.Size = new Size( 26, 26 );
         this.b_w_pos.TabIndex = 5;
         this.b_w_pos.Text = "+";
         this.b_w_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_w_pos.UseVisualStyleBackColor = false;
         this.b_w_pos.Click += new EventHandler( this.b_w_pos_Click );
         //
         // lbl_x
         //
         this.lbl_x.AutoSize = true;
         this.lbl_x.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_x.Location = new Point( 14, 120 );
         this.lbl_x.Name = "lbl_x";
         this.lbl_x.Size = new Size( 26, 20 );
         this.lbl_x.TabIndex = 6;
         this.lbl_x.Text = "X:";
         //
         // tb_x
         //
         this.tb_x.BackColor = Color.White;
         this.tb_x.Enabled = false;
         this.tb_x.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_x.Location = new Point( 44, 117 );
         this.tb_x.Name = "tb_x";
         this.tb_x.Size = new Size( 50, 26 );
         this.tb_x.TabIndex = 7;
         this.tb_x.Text = "0";
         this.tb_x.TextAlign = HorizontalAlignment.Right;
         //
         // pb_x_neg
         //
         this.pb_x_neg.BackColor = Color.White;
         this.pb_x_neg.BorderStyle = BorderStyle.Fixed3D;
         this.pb_x_neg.Location = new Point( 104, 96 );
         this.pb_x_neg.Name = "pb_x_neg";
         this.pb_x_neg.Size = new Size( 68, 68 );
         this.pb_x_neg.TabIndex = 8;
         this.pb_x_neg.TabStop = false;
         //
         // b_x_neg
         //
         this.b_x_neg.BackColor = Color.MistyRose;
         this.b_x_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_x_neg.Location = new Point( 182, 117 );
         this.b_x_neg.Name = "b_x_neg";
         this.b_x_neg.Size = new Size( 26, 26 );
         this.b_x_neg.TabIndex = 9;
         this.b_x_neg.Text = "-";
         this.b_x_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_x_neg.UseVisualStyleBackColor = false;
         this.b_x_neg.Click += new EventHandler( this.b_x_neg_Click );
         //
         // pb_x_pos
         //
         this.pb_x_pos.BackColor = Color.White;
         this.pb_x_pos.BorderStyle = BorderStyle.Fixed3D;
         this.pb_x_pos.Location = new Point( 250, 96 );
         this.pb_x_pos.Name = "pb_x_pos";
         this.pb_x_pos.Size = new Size( 68, 68 );
         this.pb_x_pos.TabIndex = 10;
         this.pb_x_pos.TabStop = false;
         //
         // b_x_pos
         //
         this.b_x_pos.BackColor = Color.PaleGreen;
         this.b_x_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_x_pos.Location = new Point( 214, 117 );
         this.b_x_pos.Name = "b_x_pos";
         this.b_x_pos.Size = new Size( 26, 26 );
         this.b_x_pos.TabIndex = 11;
         this.b_x_pos.Text = "+";
         this.b_x_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_x_pos.UseVisualStyleBackColor = false;
         this.b_x_pos.Click += new EventHandler( this.b_x_pos_Click );
         //
         // lbl_y
         //
         this.lbl_y.AutoSize = true;
         this.lbl_y.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_y.Location = new Point( 14, 194 );
         this.lbl_y.Name = "lbl_y";
         this.lbl_y.Size = new Size( 26, 20 );
         this.lbl_y.TabIndex = 12;
         this.lbl_y.Text = "Y:";
         //
         // tb_y
         //
         this.tb_y.BackColor = Color.White;
         this.tb_y.Enabled = false;
         this.tb_y.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_y.Location = new Point( 44, 191 );
         this.tb_y.Name = "tb_y";
         this.tb_y.Size = new Size( 50, 26 );
         this.tb_y.TabIndex = 13;
         this.tb_y.Text = "0";
         this.tb_y.TextAlign = HorizontalAlignment.Right;
         //
         // pb_y_neg
         //
         this.pb_y_neg.BackColor = Color.White;
         this.pb_y_neg.BorderStyle = BorderStyle.Fixed3D;
         this.pb_y_neg.Location = new Point( 104, 170 );
         this.pb_y_neg.Name = "pb_y_neg";
         this.pb_y_neg.Size = new Size( 68, 68 );
         this.pb_y_neg.TabIndex = 14;
         this.pb_y_neg.TabStop = false;
         //
         // b_y_neg
         //
         this.b_y_neg.BackColor = Color.MistyRose;
         this.b_y_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_y_neg.Location = new Point( 182, 191 );
         this.b_y_neg.Name = "b_y_neg";
         this.b_y_neg.Size = new Size( 26, 26 );
         this.b_y_neg.TabIndex = 15;
         this.b_y_neg.Text = "-";
         this.b_y_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_y_neg.UseVisualStyleBackColor = false;
         this.b_y_neg.Click += new EventHandler( this.b_y_neg_Click );
         //
         // pb_y_pos
         //
         this.pb_y_pos.BackColor = Color.White;
         this.pb_y_pos.BorderStyle = BorderStyle.Fixed3D;
         this.pb_y_pos.Location = new Point( 250, 170 );
         this.pb_y_pos.Name = "pb_y_pos";
         this.pb_y_pos.Size = new Size( 68, 68 );
         this.pb_y_pos.TabIndex = 16;
         this.pb_y_pos.TabStop = false;
         //
         // b_y_pos
         //
         this.b_y_pos.BackColor = Color.PaleGreen;
         this.b_y_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_y_pos.Location = new Point( 214, 191 );
         this.b_y_pos.Name = "b_y_pos";
         this.b_y_pos.Size = new Size( 26, 26 );
         this.b_y_pos.TabIndex = 17;
         this.b_y_pos.Text = "+";
         this.b_y_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_y_pos.UseVisualStyleBackColor = false;
         this.b_y_pos.Click += new EventHandler( this.b_y_pos_Click );
         //
         // lbl_z
         //
         this.lbl_z.AutoSize = true;
         this.lbl_z.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_z.Location = new Point( 14, 268 );
         this.lbl_z.Name = "lbl_z";
         this.lbl_z.Size = new Size( 26, 20 );
         this.lbl_z.TabIndex = 18;
         this.lbl_z.Text = "Z:";
         //
         // tb_z
         //
         this.tb_z.BackColor = Color.White;
         this.tb_z.Enabled = false;
         this.tb_z.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.tb_z.Location = new Point( 44, 265 );
         this.tb_z.Name = "tb_z";
         this.tb_z.Size = new Size( 50, 26 );
         this.tb_z.TabIndex = 19;
         this.tb_z.Text = "0";
         this.tb_z.TextAlign = HorizontalAlignment.Right;
         //
         // pb_z_neg
         //
         this.pb_z_neg.BackColor = Color.White;
         this.pb_z_neg.BorderStyle = BorderStyle.Fixed3D;
         this.pb_z_neg.Location = new Point( 104, 244 );
         this.pb_z_neg.Name = "pb_z_neg";
         this.pb_z_neg.Size = new Size( 68, 68 );
         this.pb_z_neg.TabIndex = 20;
         this.pb_z_neg.TabStop = false;
         //
         // b_z_neg
         //
         this.b_z_neg.BackColor = Color.MistyRose;
         this.b_z_neg.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_z_neg.Location = new Point( 182, 265 );
         this.b_z_neg.Name = "b_z_neg";
         this.b_z_neg.Size = new Size( 26, 26 );
         this.b_z_neg.TabIndex = 21;
         this.b_z_neg.Text = "-";
         this.b_z_neg.TextAlign = ContentAlignment.TopCenter;
         this.b_z_neg.UseVisualStyleBackColor = false;
         this.b_z_neg.Click += new EventHandler( this.b_z_neg_Click );
         //
         // pb_z_pos
         //
         this.pb_z_pos.BackColor = Color.White;
         this.pb_z_pos.BorderStyle = BorderStyle.Fixed3D;
         this.pb_z_pos.Location = new Point( 250, 244 );
         this.pb_z_pos.Name = "pb_z_pos";
         this.pb_z_pos.Size = new Size( 68, 68 );
         this.pb_z_pos.TabIndex = 22;
         this.pb_z_pos.TabStop = false;
         //
         // b_z_pos
         //
         this.b_z_pos.BackColor = Color.PaleGreen;
         this.b_z_pos.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.b_z_pos.Location = new Point( 214, 265 );
         this.b_z_pos.Name = "b_z_pos";
         this.b_z_pos.Size = new Size( 26, 26 );
         this.b_z_pos.TabIndex = 23;
         this.b_z_pos.Text = "+";
         this.b_z_pos.TextAlign = ContentAlignment.TopCenter;
         this.b_z_pos.UseVisualStyleBackColor = false;
         this.b_z_pos.Click += new EventHandler( this.b_z_pos_Click );
         //
         // gb_move
         //
         this.gb_move.BackColor = Color.AliceBlue;
         this.gb_move.Controls.Add( this.pb_w_neg );
         this.gb_move.Controls.Add( this.b_w_neg );
         this.gb_move.Controls.Add( this.pb_w_pos );
         this.gb_move.Controls.Add( this.b_w_pos );
         this.gb_move.Controls.Add( this.lbl_w );
         this.gb_move.Controls.Add( this.tb_w );
         this.gb_move.Controls.Add( this.pb_x_neg );
         this.gb_move.Controls.Add( this.b_x_neg );
         this.gb_move.Controls.Add( this.pb_x_pos );
         this.gb_move.Controls.Add( this.b_x_pos );
         this.gb_move.Controls.Add( this.lbl_x );
         this.gb_move.Controls.Add( this.tb_x );
         this.gb_move.Controls.Add( this.pb_y_neg );
         this.gb_move.Controls.Add( this.b_y_neg );
         this.gb_move.Controls.Add( this.pb_y_pos );
         this.gb_move.Controls.Add( this.b_y_pos );
         this.gb_move.Controls.Add( this.lbl_y );
         this.gb_move.Controls.Add( this.tb_y );
         this.gb_move.Controls.Add( this.pb_z_neg );
         this.gb_move.Controls.Add( this.b_z_neg );
         this.gb_move.Controls.Add( this.pb_z_pos );
         this.gb_move.Controls.Add( this.b_z_pos );
         this.gb_move.Controls.Add( this.lbl_z );
         this.gb_move.Controls.Add( this.tb_z );
         this.gb_move.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.gb_move.Location = new Point( 12, 12 );
         this.gb_move.Name = "gb_move";
         this.gb_move.Size = new Size( 330, 326 );
         this.gb_move.TabIndex = 24;
         this.gb_move.TabStop = false;
         this.gb_move.Text = "Move";
         //
         // lbl_num_jewels
         //
         this.lbl_num_jewels.AutoSize = true;
         this.lbl_num_jewels.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_num_jewels.Location = new Point( 10, 28 );
         this.lbl_num_jewels.Name = "lbl_num_jewels";
         this.lbl_num_jewels.Size = new Size( 120, 20 );
         this.lbl_num_jewels.TabIndex = 25;
         this.lbl_num_jewels.Text = "Jewels found:";
         //
         // lbl_num_jewels_v
         //
         this.lbl_num_jewels_v.AutoSize = true;
         this.lbl_num_jewels_v.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_num_jewels_v.Location = new Point( 150, 28 );
         this.lbl_num_jewels_v.Name = "lbl_num_jewels_v";
         this.lbl_num_jewels_v.Size = new Size( 19, 20 );
         this.lbl_num_jewels_v.TabIndex = 26;
         this.lbl_num_jewels_v.Text = "0";
         //
         // lbl_walls
         //
         this.lbl_walls.AutoSize = true;
         this.lbl_walls.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_walls.Location = new Point( 10, 60 );
         this.lbl_walls.Name = "lbl_walls";
         this.lbl_walls.Size = new Size( 120, 20 );
         this.lbl_walls.TabIndex = 27;
         this.lbl_walls.Text = "Walls:";
         //
         // lbl_walls_v
         //
         this.lbl_walls_v.AutoSize = true;
         this.lbl_walls_v.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_walls_v.Location = new Point( 150, 60 );
         this.lbl_walls_v.Name = "lbl_walls_v";
         this.lbl_walls_v.Size = new Size( 19, 20 );
         this.lbl_walls_v.TabIndex = 28;
         this.lbl_walls_v.Text = "0";
         //
         // lbl_obs
         //
         this.lbl_obs.AutoSize = true;
         this.lbl_obs.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_obs.Location = new Point( 10, 92 );
         this.lbl_obs.Name = "lbl_obs";
         this.lbl_obs.Size = new Size( 120, 20 );
         this.lbl_obs.TabIndex = 29;
         this.lbl_obs.Text = "Obstacles:";
         //
         // lbl_obs_v
         //
         this.lbl_obs_v.AutoSize = true;
         this.lbl_obs_v.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_obs_v.Location = new Point( 150, 92 );
         this.lbl_obs_v.Name = "lbl_obs_v";
         this.lbl_obs_v.Size = new Size( 19, 20 );
         this.lbl_obs_v.TabIndex = 30;
         this.lbl_obs_v.Text = "0";
         //
         // gb_game
         //
         this.gb_game.BackColor = Color.AliceBlue;
         this.gb_game.Controls.Add( this.lbl_num_jewels );
         this.gb_game.Controls.Add( this.lbl_num_jewels_v );
         this.gb_game.Controls.Add( this.lbl_walls );
         this.gb_game.Controls.Add( this.lbl_walls_v );
         this.gb_game.Controls.Add( this.lbl_obs );
         this.gb_game.Controls.Add( this.lbl_obs_v );
         this.gb_game.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.gb_game.Location = new Point( 354, 12 );
         this.gb_game.Name = "gb_game";
         this.gb_game.Size = new Size( 200, 124 );
         this.gb_game.TabIndex = 31;
         this.gb_game.TabStop = false;
         this.gb_game.Text = "Game";
         //
         // btn_peek
         //
         this.btn_peek.BackColor = Color.Gainsboro;
         this.btn_peek.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.btn_peek.Location = new Point( 354, 150 );
         this.btn_peek.Name = "btn_peek";
         this.btn_peek.Size = new Size( 200, 29 );
         this.btn_peek.TabIndex = 32;
         this.btn_peek.Text = "Peek";
         this.btn_peek.UseVisualStyleBackColor = false;
         this.btn_peek.Click += new EventHandler( this.btn_peek_Click );
         //
         // btn_help
         //
         this.btn_help.BackColor = Color.Gainsboro;
         this.btn_help.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.btn_help.Location = new Point( 354, 188 );
         this.btn_help.Name = "btn_help";
         this.btn_help.Size = new Size( 200, 29 );
         this.btn_help.TabIndex = 33;
         this.btn_help.Text = "Help";
         this.btn_help.UseVisualStyleBackColor = false;
         this.btn_help.Click += new EventHandler( this.btn_help_Click );
         //
         // btn_back
         //
         this.btn_back.BackColor = Color.Gainsboro;
         this.btn_back.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.btn_back.Location = new Point( 354, 226 );
         this.btn_back.Name = "btn_back";
         this.btn_back.Size = new Size( 200, 29 );
         this.btn_back.TabIndex = 34;
         this.btn_back.Text = "Back";
         this.btn_back.UseVisualStyleBackColor = false;
         this.btn_back.Click += new EventHandler( this.btn_back_Click );
         //
         // btn_exit
         //
         this.btn_exit.BackColor = Color.Gainsboro;
         this.btn_exit.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.btn_exit.Location = new Point( 354, 309 );
         this.btn_exit.Name = "btn_exit";
         this.btn_exit.Size = new Size( 200, 29 );
         this.btn_exit.TabIndex = 35;
         this.btn_exit.Text = "Exit";
         this.btn_exit.UseVisualStyleBackColor = false;
         this.btn_exit.Click += new EventHandler( this.btn_exit_Click );
         //
         // lbl_msg
         //
         this.lbl_msg.BackColor = Color.LightSkyBlue;
         this.lbl_msg.BorderStyle = BorderStyle.Fixed3D;
         this.lbl_msg.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         this.lbl_msg.Location = new Point( 12, 350 );
         this.lbl_msg.Name = "lbl_msg";
         this.lbl_msg.Size = new Size( 542, 32 );
         this.lbl_msg.TabIndex = 36;
         this.lbl_msg.TextAlign = ContentAlignment.MiddleCenter;
         //
         // Play
         //
         this.AutoScaleDimensions = new SizeF( 6F, 13F );
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = Color.LightSkyBlue;
         this.ClientSize = new Size( 566, 394 );
         this.ControlBox = false;
         this.Controls.Add( this.lbl_msg );
         this.Controls.Add( this.btn_exit );
         this.Controls.Add( this.btn_back );
         this.Controls.Add( this.btn_help );
         this.Controls.Add( this.btn_peek );
         this.Controls.Add( this.gb_game );
         this.Controls.Add( this.gb_move );
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Play";
         this.StartPosition = FormStartPosition.Manual;
         this.Text = "RingWorld - Play";
         this.Closing += new System.ComponentModel.CancelEventHandler( this.RingWorld_Play_Closing );
         this.gb_move.ResumeLayout( false );
         this.gb_move.PerformLayout();
         this.gb_game.ResumeLayout( false );
         this.gb_game.PerformLayout();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_neg ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_w_pos ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_neg ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_x_pos ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_neg ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_y_pos ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_neg ).EndInit();
         ( (System.ComponentModel.ISupportInitialize) this.pb_z_pos ).EndInit();
         this.ResumeLayout( false );
      }

      /// <summary>
      /// Tells whether location c has a wall on its side along dim. For dimension dim the wall bit
      /// of the negative side is 1 &lt;&lt; (2 * dim) and that of the positive side is twice that.
      /// </summary>
      private static bool has_wall( int[] c, int dim, bool neg )
      {
         // The negative or positive wall constant is shifted two bits per dimension; for dim 2 the
         // shift is 4, so each dimension owns its own pair of bits. c must lie inside Data.wall's
         // bounds.
         return 0 != ( Data.wall[c[0], c[1], c[2], c[3]] & ( ( neg ? Data.WALL_W_NEG : Data.WALL_W_POS ) << ( 2 * dim ) ) );
      }

      /// <summary>
      /// Sets pnext1 to the location next to pos along dim.
      /// </summary>
      private static void calc_pnext1( int dim, bool neg )
      {
         if ( neg )
            Data.calc_pnext1_neg( dim );
         else
            Data.calc_pnext1_pos( dim );
      }

      /// <summary>
      /// With a hypersphere in pnext1, tells whether it can be pushed on along dim: its location
      /// has no wall on the far side and the location beyond, left in pnext2, is empty.
      /// </summary>
      private static bool can_push( int dim, bool neg )
      {
         // The locals are taken before the calc call runs, so reading p2 afterwards relies on
         // calc_pnext2 filling the same Data.pnext2 array in place.
         int[] p1 = Data.pnext1;
         int[] p2 = Data.pnext2;

         if ( neg )
            Data.calc_pnext2_neg( dim );
         else
            Data.calc_pnext2_pos( dim );
         // The wall is checked at the hypersphere's own location (p1) on the same side as the
         // push, so a wall just behind it blocks the push.
         return !has_wall( p1, dim, neg ) && ( Data.EMPTY == Data.thing[p2[0], p2[1], p2[2], p2[3]] );
      }

      /// <summary>
      /// Draws what lies next to the player along dim: gray for a wall, the jewel, a blue
      /// hypersphere that can be pushed or a clear one that can't, or white for an empty location.
      /// </summary>
      private void show_dir( PictureBox pb, int dim, bool neg )
      {
         int[] p = Data.pos;
         int[] p1 = Data.pnext1;

         // The picture box is reused on every update, so the last image and colour are cleared
         // before the new state is drawn.
         pb.Image = null;
         pb.BackColor = Color.White;
         // The wall test uses pos and comes before calc_pnext1, so a wall-blocked direction never
         // computes its neighbour.
         if ( has_wall( p, dim, neg ) )
         {
            pb.BackColor = Color.Gray;
            return;
         }
         // This must come before can_push, which reads pnext1 as the hypersphere's location.
         calc_pnext1( dim, neg );
         if ( Data.JEWEL == Data.thing[p1[0], p1[1], p1[2], p1[3]] )
            pb.Image = global::RingWorld.Properties.Resources.diamond3_64;
         else if ( Data.HYPERSPHERE == Data.thing[p1[0], p1[1], p1[2], p1[3]] )
            pb.Image = can_push( dim, neg ) ? global::RingWorld.Properties.Resources.GS_Blue64
               : global::RingWorld.Properties.Resources.GS_Clear64;
      }

      /// <summary>
      /// Each show_dir call overwrites pnext1, so after this method pnext1 holds the positive Z
      /// neighbour rather than the last move's target.
      /// </summary>
      public void update()
      {
         tb_w.Text = Data.pos[0].ToString();
         tb_x.Text = Data.pos[1].ToString();
         tb_y.Text = Data.pos[2].ToString();
         tb_z.Text = Data.pos[3].ToString();
         show_dir( pb_w_neg, 0, true );
         show_dir( pb_w_pos, 0, false );
         show_dir( pb_x_neg, 1, true );
         show_dir( pb_x_pos, 1, false );
         show_dir( pb_y_neg, 2, true );
         show_dir( pb_y_pos, 2, false );
         show_dir( pb_z_neg, 3, true );
         show_dir( pb_z_pos, 3, false );

         // A showing Peek follows the player while it is locked to the play position.
         if ( 1 == Data.form_peek_state )
            Data.form_peek.peek_show();
      }

      private void show_msg( string msg, Color color )
      {
         lbl_msg.Text = msg;
         lbl_msg.BackColor = color;
      }

      /// <summary>
      /// Moves the player one location along dim. A wall stops the move; a hypersphere in the
      /// way is pushed on when it can be, and stops the move when it can't.
      /// </summary>
      private void move( int dim, bool neg )
      {
         int[] p = Data.pos;
         int[] p1 = Data.pnext1;
         int[] p2 = Data.pnext2;

         // Clearing first keeps a message from an earlier move from staying up after a plain
         // successful move.
         show_msg( "", Color.LightSkyBlue );
         // A blocked move returns before update, leaving pos and the pictures as they were.
         if ( has_wall( p, dim, neg ) )
         {
            show_msg( "A wall is in the way.", Color.LightSkyBlue );
            return;
         }
         calc_pnext1( dim, neg );
         if ( Data.HYPERSPHERE == Data.thing[p1[0], p1[1], p1[2], p1[3]] )
         {
            if ( !can_push( dim, neg ) )
            {
               show_msg( "The hypersphere can't be pushed.", Color.LightSkyBlue );
               return;
            }
            // p1 and p2 are consecutive steps along dim, so they are different locations; the
            // sphere is written ahead and its old place emptied before the player steps into it.
            Data.thing[p2[0], p2[1], p2[2], p2[3]] = Data.HYPERSPHERE;
            Data.thing[p1[0], p1[1], p1[2], p1[3]] = Data.EMPTY;
         }
         // Copying element by element keeps Data.pos the same array, which the locals in show_dir
         // and move hold by reference.
         for ( int i = 0; i < Data.NUM_DIM; i++ )
            p[i] = p1[i];

         // The jewel's location stays unvisited until it is first entered, so it counts once a
         // game.
         if ( ( Data.JEWEL == Data.thing[p[0], p[1], p[2], p[3]] ) && ( 0 == Data.visit[p[0], p[1], p[2], p[3]] ) )
         {
            Data.num_jewels++;
            lbl_num_jewels_v.Text = Data.num_jewels.ToString();
            show_msg( "You found the jewel!", Color.Gold );
            Data.sound( Data.TADA );
         }
         // The mark is set after the jewel test, so that test sees 0 only on the first entry.
         Data.visit[p[0], p[1], p[2], p[3]] = 1;
         update();
      }

      // Buttons:  Move:  W:  -  +
      private void b_w_neg_Click( object sender, System.EventArgs e )
      {
         // Indices 0 to 3 stand for W, X, Y, Z, the same order as pos and the boxes in update.
         move( 0, true );
      }
      private void b_w_pos_Click( object sender, System.EventArgs e )
      {
         move( 0, false );
      }

      // Buttons:  Move:  X:  -  +
      private void b_x_neg_Click( object sender, System.EventArgs e )
      {
         move( 1, true );
      }
      private void b_x_pos_Click( object sender, System.EventArgs e )
      {
         move( 1, false );
      }

      // Buttons:  Move:  Y:  -  +
      private void b_y_neg_Click( object sender, System.EventArgs e )
      {
         move( 2, true );
      }
      private void b_y_pos_Click( object sender, System.EventArgs e )
      {
         move( 2, false );
      }

      // Buttons:  Move:  Z:  -  +
      private void b_z_neg_Click( object sender, System.EventArgs e )
      {
         move( 3, true );
      }
      private void b_z_pos_Click( object sender, System.EventArgs e )
      {
         move( 3, false );
      }

      private void btn_peek_Click( object sender, System.EventArgs e )
      {
         // Peek state 0 means not yet created, 1 shown, 2 hidden.
         if ( 1 == Data.form_peek_state )
            return;
         // State 2 means a Peek already exists but is hidden, so that instance is shown again
         // instead of creating a new one.
         if ( 0 == Data.form_peek_state )
            Data.form_peek = new Peek();
         Data.form_peek_state = 1;
         Data.form_peek.Show();
         // peek_show is called after Show so the view reflects the current position straight away.
         Data.form_peek.peek_show();
      }

      private void btn_help_Click( object sender, System.EventArgs e )
      {
         if ( 1 == Data.form_help_state )
            return;
         // Help is created once and reused later, the same way as Peek. Back does not close it.
         if ( 0 == Data.form_help_state )
            Data.form_help = new Help();
         Data.form_help_state = 1;
         Data.form_help.Show();
      }

      private void btn_back_Click( object sender, System.EventArgs e )
      {
         // Peek and its help belong to this game. Closing Peek runs its own Close, which hides
         // both and marks them hidden.
         Point lastLocation = this.Location;
         // The location is read before hiding, so Parameters opens where Play stood.
         this.Hide();
         if ( 1 == Data.form_peek_state )
            Data.form_peek.Close();
         Data.form_param.Location = lastLocation;
         Data.form_param.Show();
      }

      private void RingWorld_Play_Closing( object sender, System.ComponentModel.CancelEventArgs e )
      {
         // A system close is taken as Back, so this reused form is hidden, not disposed.
         e.Cancel = true;
         // Cancelling the close and calling the Back handler hides the form and returns to
         // Parameters, as the Back button does.
         this.btn_back_Click( sender, e );
      }

      private void btn_exit_Click( object sender, System.EventArgs e )
      {
         // This ends the whole process with code 0, not just this form.
         Environment.Exit( 0 );
      }
   }
}
