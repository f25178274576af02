/*
 * A one-player five-dice scoring game in a Windows Forms window, with an upper sheet of six face
 * boxes and a lower sheet of seven combination boxes. buttonSuite (or F8) starts and stops each of
 * up to three throws, and a timer re-rolls the unkept dice while a throw runs; between throws the
 * player toggles which dice to keep. After the third stop, AffichePossibilités scores every
 * combination into scoreCombinaison and paints the reachable free boxes Green. Clicking a box by
 * mouse, menu or key writes its score, marks it Blue and resets for the next turn, until all 13
 * boxes are used. Controls are mostly reached by name through FindControl and the stateful
 * FindNextControl, and each box's state is kept in its BackColor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Yahtzee
{
	public partial class WinForm : System.Windows.Forms.Form

	{
		private const int nbDés=5;
		private const int nbChiffres=6;
		private const int nbCombinaisons=13;

		/// <summary>
		/// Shared cursor of FindNextControl, used for every prefix: a while loop over
		/// FindNextControl must run until it returns null, because only then is the cursor cleared
		/// for the next loop.
		/// </summary>
		private Control lastControlFound=null;
		private bool lastControlReached=false;
		private bool partieEnCours=false;		// la partie commence ou est finie
		/// <summary>
		/// Set by AffichePossibilités; the box click handlers return at once while it is false, and
		/// the first accepted click clears it so a turn scores only one box.
		/// </summary>
		private bool attenteChoix=false;		// attend le choix d'une combinaison
		/// <summary>
		/// Throws in the current turn; it becomes 1 when a roll starts, and reaching 3 when the
		/// dice stop moves on to scoring.
		/// </summary>
		private int nbLancersDés=0;
		/// <summary>
		/// Decremented once per box chosen; at 0 the game ends and buttonSuite stays disabled.
		/// </summary>
		private int nbCombinaisonsÀChoisir=nbCombinaisons;	// toutes à choisir
		private Random random=new System.Random();
		/// <summary>
		/// Indexes 0-5 are the face boxes 1-6, then 6 Brelan, 7 Full, 8 Carré, 9 Yahtz, 10 Chance,
		/// 11 Petite Suite, 12 Grande Suite; AffichePossibilités overwrites 0-6, 8 and 10 each
		/// turn, so 7, 9, 11 and 12 keep these fixed scores.
		/// </summary>
		private int[] scoreCombinaison={0,0,0,0,0,0,0,25,0,50,0,30,40};

		public WinForm()
		{
			// The dice check boxes and buttonSuite start disabled, so nothing can be played until
			// a new game is started.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// components owns imageListDés and timerDés, so they are disposed together with the
			// form.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Designer-generated
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds pictureBox1-6, the face boxes clicked to score, and labelS1-6 with the Cumul,
		/// Bonus and Total 1 score labels.
		/// </summary>
		private System.Windows.Forms.Panel panelSup;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Label labelS1;
		private System.Windows.Forms.Label labelS2;
		private System.Windows.Forms.Label labelS3;
		private System.Windows.Forms.Label labelS4;
		private System.Windows.Forms.Label labelS5;
		private System.Windows.Forms.Label labelS6;
		private System.Windows.Forms.Label labelCumul;
		private System.Windows.Forms.Label labelSCumul;
		private System.Windows.Forms.Label labelBonus;
		private System.Windows.Forms.Label labelTotal1;
		private System.Windows.Forms.Label labelSBonus;
		private System.Windows.Forms.Label labelSTotal1;
		private System.Windows.Forms.Panel panelInf;
		/// <summary>
		/// Each labelN Tag, 6 to 12, is that combination's index into scoreCombinaison; its score
		/// label is the labelS with the same suffix.
		/// </summary>
		private System.Windows.Forms.Label labelNBrelan;
		private System.Windows.Forms.Label labelNFull;
		private System.Windows.Forms.Label labelNCarré;
		private System.Windows.Forms.Label labelNYahtz;
		private System.Windows.Forms.Label labelNChance;
		private System.Windows.Forms.Label labelSBrelan;
		private System.Windows.Forms.Label labelSFull;
		private System.Windows.Forms.Label labelSCarré;
		private System.Windows.Forms.Label labelSYahtz;
		private System.Windows.Forms.Label labelSChance;
		private System.Windows.Forms.Label labelTotal2;
		private System.Windows.Forms.Label labelSTotal2;
		private System.Windows.Forms.Label labelSTotal;
		private System.Windows.Forms.Label labelTotal;
		/// <summary>
		/// Image index 0-5 shows face 1-6; AffichePossibilités reads the face back as ImageIndex+1.
		/// </summary>
		private System.Windows.Forms.ImageList imageListDés;
		private System.Windows.Forms.Timer timerDés;
		/// <summary>
		/// Drawn as buttons; Checked means the die is kept, and ImageIndex holds its face.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxDé1;
		private System.Windows.Forms.CheckBox checkBoxDé2;
		private System.Windows.Forms.CheckBox checkBoxDé3;
		private System.Windows.Forms.CheckBox checkBoxDé4;
		private System.Windows.Forms.CheckBox checkBoxDé5;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemNouvellePartie;
		private System.Windows.Forms.Label labelNPetiteSuite;
		private System.Windows.Forms.Label labelNGrandeSuite;
		private System.Windows.Forms.Label labelSPetiteSuite;
		private System.Windows.Forms.Label labelSGrandeSuite;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.MenuItem menuItemDés;
		/// <summary>
		/// The handler reads the die number from character 5 of the item text, so "Dé n°1" must
		/// keep its layout.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.Button buttonSuite;
		private System.Windows.Forms.MenuItem menuItemSuite;
		private System.Windows.Forms.MenuItem menuItemSep0;
		private System.Windows.Forms.MenuItem menuItemInfos;
		private System.Windows.Forms.MenuItem menuItemAPropos;
		/// <summary>
		/// The handler reads the face from character 10 of the item text ("Total des 1").
		/// </summary>
		private System.Windows.Forms.MenuItem menuItemTotalDes1;
		private System.Windows.Forms.MenuItem menuItemTotalDes2;
		private System.Windows.Forms.MenuItem menuItemTotalDes3;
		private System.Windows.Forms.MenuItem menuItemTotalDes4;
		private System.Windows.Forms.MenuItem menuItemTotalDes5;
		private System.Windows.Forms.MenuItem menuItemTotalDes6;
		private System.Windows.Forms.MenuItem menuItemSep1;
		private System.Windows.Forms.MenuItem menuItemSep2;
		private System.Windows.Forms.MenuItem menuItemBrelan;
		private System.Windows.Forms.MenuItem menuItemFull;
		private System.Windows.Forms.MenuItem menuItemCarre;
		private System.Windows.Forms.MenuItem menuItemYahtz;
		private System.Windows.Forms.MenuItem menuItemChance;
		private	System.Windows.Forms.MenuItem menuItemPetiteSuite;
		private System.Windows.Forms.MenuItem menuItemGrandeSuite;

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WinForm));
			this.panelSup = new System.Windows.Forms.Panel();
			this.labelSTotal1 = new System.Windows.Forms.Label();
			this.labelSBonus = new System.Windows.Forms.Label();
			this.labelTotal1 = new System.Windows.Forms.Label();
			this.labelBonus = new System.Windows.Forms.Label();
			this.labelSCumul = new System.Windows.Forms.Label();
			this.labelCumul = new System.Windows.Forms.Label();
			this.labelS6 = new System.Windows.Forms.Label();
			this.labelS5 = new System.Windows.Forms.Label();
			this.labelS4 = new System.Windows.Forms.Label();
			this.labelS3 = new System.Windows.Forms.Label();
			this.labelS2 = new System.Windows.Forms.Label();
			this.labelS1 = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panelInf = new System.Windows.Forms.Panel();
			this.labelSGrandeSuite = new System.Windows.Forms.Label();
			this.labelSPetiteSuite = new System.Windows.Forms.Label();
			this.labelNGrandeSuite = new System.Windows.Forms.Label();
			this.labelNPetiteSuite = new System.Windows.Forms.Label();
			this.labelTotal = new System.Windows.Forms.Label();
			this.labelSTotal = new System.Windows.Forms.Label();
			this.labelSTotal2 = new System.Windows.Forms.Label();
			this.labelTotal2 = new System.Windows.Forms.Label();
			this.labelSChance = new System.Windows.Forms.Label();
			this.labelSYahtz = new System.Windows.Forms.Label();
			this.labelSCarré = new System.Windows.Forms.Label();
			this.labelSFull = new System.Windows.Forms.Label();
			this.labelSBrelan = new System.Windows.Forms.Label();
			this.labelNChance = new System.Windows.Forms.Label();
			this.labelNYahtz = new System.Windows.Forms.Label();
			this.labelNCarré = new System.Windows.Forms.Label();
			this.labelNFull = new System.Windows.Forms.Label();
			this.labelNBrelan = new System.Windows.Forms.Label();
			this.imageListDés = new System.Windows.Forms.ImageList(this.components);
			this.timerDés = new System.Windows.Forms.Timer(this.components);
			this.checkBoxDé1 = new System.Windows.Forms.CheckBox();
			this.checkBoxDé2 = new System.Windows.Forms.CheckBox();
			this.checkBoxDé3 = new System.Windows.Forms.CheckBox();
			this.checkBoxDé4 = new System.Windows.Forms.CheckBox();
			this.checkBoxDé5 = new System.Windows.Forms.CheckBox();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemNouvellePartie = new System.Windows.Forms.MenuItem();
			this.menuItemDés = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItemSep0 = new System.Windows.Forms.MenuItem();
			this.menuItemSuite = new System.Windows.Forms.MenuItem();
			this.menuItemSep1 = new System.Windows.Forms.MenuItem();
			this.menuItemTotalDes1 = new System.Windows.Forms.MenuItem();
			this.menuItemTotalDes2 = new System.Windows.Forms.MenuItem();
			this.menuItemTotalDes3 = new System.Windows.Forms.MenuItem();
			this.menuItemTotalDes4 = new System.Windows.Forms.MenuItem();
			this.menuItemTotalDes5 = new System.Windows.Forms.MenuItem();
			this.menuItemTotalDes6 = new System.Windows.Forms.MenuItem();
			this.menuItemSep2 = new System.Windows.Forms.MenuItem();
			this.menuItemBrelan = new System.Windows.Forms.MenuItem();
			this.menuItemFull = new System.Windows.Forms.MenuItem();
			this.menuItemCarre = new System.Windows.Forms.MenuItem();
			this.menuItemYahtz = new System.Windows.Forms.MenuItem();
			this.menuItemChance = new System.Windows.Forms.MenuItem();
			this.menuItemPetiteSuite = new System.Windows.Forms.MenuItem();
			this.menuItemGrandeSuite = new System.Windows.Forms.MenuItem();
			this.menuItemInfos = new System.Windows.Forms.MenuItem();
			this.menuItemAPropos = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.buttonSuite = new System.Windows.Forms.Button();
			this.panelSup.SuspendLayout();
			this.panelInf.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSup
			// 
			this.panelSup.Controls.Add(this.labelSTotal1);
			this.panelSup.Controls.Add(this.labelSBonus);
			this.panelSup.Controls.Add(this.labelTotal1);
			this.panelSup.Controls.Add(this.labelBonus);
			this.panelSup.Controls.Add(this.labelSCumul);
			this.panelSup.Controls.Add(this.labelCumul);
			this.panelSup.Controls.Add(this.labelS6);
			this.panelSup.Controls.Add(this.labelS5);
			this.panelSup.Controls.Add(this.labelS4);
			this.panelSup.Controls.Add(this.labelS3);
			this.panelSup.Controls.Add(this.labelS2);
			this.panelSup.Controls.Add(this.labelS1);
			this.panelSup.Controls.Add(this.pictureBox6);
			this.panelSup.Controls.Add(this.pictureBox5);
			this.panelSup.Controls.Add(this.pictureBox4);
			this.panelSup.Controls.Add(this.pictureBox3);
			this.panelSup.Controls.Add(this.pictureBox2);
			this.panelSup.Controls.Add(this.pictureBox1);
			this.panelSup.Location = new System.Drawing.Point(8, 8);
			this.panelSup.Name = "panelSup";
			this.panelSup.Size = new System.Drawing.Size(112, 368);
			this.panelSup.TabIndex = 0;
			// 
			// labelSTotal1
			// 
			this.labelSTotal1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.labelSTotal1.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSTotal1.Location = new System.Drawing.Point(64, 328);
			this.labelSTotal1.Name = "labelSTotal1";
			this.labelSTotal1.Size = new System.Drawing.Size(40, 32);
			this.labelSTotal1.TabIndex = 11;
			this.labelSTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSTotal1.Text = "0";
			// 
			// labelSBonus
			// 
			this.labelSBonus.BackColor = System.Drawing.Color.Yellow;
			this.labelSBonus.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSBonus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSBonus.Location = new System.Drawing.Point(64, 288);
			this.labelSBonus.Name = "labelSBonus";
			this.labelSBonus.Size = new System.Drawing.Size(40, 32);
			this.labelSBonus.TabIndex = 10;
			this.labelSBonus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSBonus.Tag = "35";
			this.labelSBonus.Text = "0";
			// 
			// labelTotal1
			// 
			this.labelTotal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTotal1.Location = new System.Drawing.Point(8, 328);
			this.labelTotal1.Name = "labelTotal1";
			this.labelTotal1.Size = new System.Drawing.Size(48, 32);
			this.labelTotal1.TabIndex = 2;
			this.labelTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal1.Text = "Total 1";
			// 
			// labelBonus
			// 
			this.labelBonus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelBonus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBonus.Location = new System.Drawing.Point(8, 288);
			this.labelBonus.Name = "labelBonus";
			this.labelBonus.Size = new System.Drawing.Size(48, 32);
			this.labelBonus.TabIndex = 1;
			this.labelBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelBonus.Text = "Bonus (C>62)";
			// 
			// labelSCumul
			// 
			this.labelSCumul.BackColor = System.Drawing.Color.Yellow;
			this.labelSCumul.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSCumul.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSCumul.Location = new System.Drawing.Point(64, 248);
			this.labelSCumul.Name = "labelSCumul";
			this.labelSCumul.Size = new System.Drawing.Size(40, 32);
			this.labelSCumul.TabIndex = 9;
			this.labelSCumul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSCumul.Text = "0";
			// 
			// labelCumul
			// 
			this.labelCumul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelCumul.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCumul.Location = new System.Drawing.Point(8, 248);
			this.labelCumul.Name = "labelCumul";
			this.labelCumul.Size = new System.Drawing.Size(48, 29);
			this.labelCumul.TabIndex = 0;
			this.labelCumul.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelCumul.Text = "Cumul";
			// 
			// labelS6
			// 
			this.labelS6.BackColor = System.Drawing.Color.White;
			this.labelS6.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelS6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelS6.Location = new System.Drawing.Point(64, 208);
			this.labelS6.Name = "labelS6";
			this.labelS6.Size = new System.Drawing.Size(40, 32);
			this.labelS6.TabIndex = 8;
			this.labelS6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelS6.Text = "0";
			// 
			// labelS5
			// 
			this.labelS5.BackColor = System.Drawing.Color.White;
			this.labelS5.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelS5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelS5.Location = new System.Drawing.Point(64, 168);
			this.labelS5.Name = "labelS5";
			this.labelS5.Size = new System.Drawing.Size(40, 32);
			this.labelS5.TabIndex = 7;
			this.labelS5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelS5.Text = "0";
			// 
			// labelS4
			// 
			this.labelS4.BackColor = System.Drawing.Color.White;
			this.labelS4.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelS4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelS4.Location = new System.Drawing.Point(64, 128);
			this.labelS4.Name = "labelS4";
			this.labelS4.Size = new System.Drawing.Size(40, 32);
			this.labelS4.TabIndex = 6;
			this.labelS4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelS4.Text = "0";
			// 
			// labelS3
			// 
			this.labelS3.BackColor = System.Drawing.Color.White;
			this.labelS3.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelS3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelS3.Location = new System.Drawing.Point(64, 88);
			this.labelS3.Name = "labelS3";
			this.labelS3.Size = new System.Drawing.Size(40, 32);
			this.labelS3.TabIndex = 5;
			this.labelS3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelS3.Text = "0";
			// 
			// labelS2
			// 
			this.labelS2.BackColor = System.Drawing.Color.White;
			this.labelS2.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelS2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelS2.Location = new System.Drawing.Point(64, 48);
			this.labelS2.Name = "labelS2";
			this.labelS2.Size = new System.Drawing.Size(40, 32);
			this.labelS2.TabIndex = 4;
			this.labelS2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelS2.Text = "0";
			// 
			// labelS1
			// 
			this.labelS1.BackColor = System.Drawing.Color.White;
			this.labelS1.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelS1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelS1.Location = new System.Drawing.Point(64, 8);
			this.labelS1.Name = "labelS1";
			this.labelS1.Size = new System.Drawing.Size(40, 32);
			this.labelS1.TabIndex = 3;
			this.labelS1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelS1.Text = "0";
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox6.Location = new System.Drawing.Point(16, 206);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(38, 38);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox6.TabIndex = 5;
			this.pictureBox6.TabStop = false;
			this.pictureBox6.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox5.Location = new System.Drawing.Point(16, 166);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(38, 38);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox5.TabIndex = 4;
			this.pictureBox5.TabStop = false;
			this.pictureBox5.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox4.Location = new System.Drawing.Point(16, 126);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(38, 38);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox4.TabIndex = 3;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox3.Location = new System.Drawing.Point(16, 86);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(38, 38);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox3.TabIndex = 2;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox2.Location = new System.Drawing.Point(16, 46);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(38, 38);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox1.Location = new System.Drawing.Point(16, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(38, 38);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// panelInf
			// 
			this.panelInf.Controls.Add(this.labelSGrandeSuite);
			this.panelInf.Controls.Add(this.labelSPetiteSuite);
			this.panelInf.Controls.Add(this.labelNGrandeSuite);
			this.panelInf.Controls.Add(this.labelNPetiteSuite);
			this.panelInf.Controls.Add(this.labelTotal);
			this.panelInf.Controls.Add(this.labelSTotal);
			this.panelInf.Controls.Add(this.labelSTotal2);
			this.panelInf.Controls.Add(this.labelTotal2);
			this.panelInf.Controls.Add(this.labelSChance);
			this.panelInf.Controls.Add(this.labelSYahtz);
			this.panelInf.Controls.Add(this.labelSCarré);
			this.panelInf.Controls.Add(this.labelSFull);
			this.panelInf.Controls.Add(this.labelSBrelan);
			this.panelInf.Controls.Add(this.labelNChance);
			this.panelInf.Controls.Add(this.labelNYahtz);
			this.panelInf.Controls.Add(this.labelNCarré);
			this.panelInf.Controls.Add(this.labelNFull);
			this.panelInf.Controls.Add(this.labelNBrelan);
			this.panelInf.Location = new System.Drawing.Point(136, 8);
			this.panelInf.Name = "panelInf";
			this.panelInf.Size = new System.Drawing.Size(112, 368);
			this.panelInf.TabIndex = 1;
			// 
			// labelSGrandeSuite
			// 
			this.labelSGrandeSuite.BackColor = System.Drawing.Color.White;
			this.labelSGrandeSuite.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSGrandeSuite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSGrandeSuite.Location = new System.Drawing.Point(64, 248);
			this.labelSGrandeSuite.Name = "labelSGrandeSuite";
			this.labelSGrandeSuite.Size = new System.Drawing.Size(40, 32);
			this.labelSGrandeSuite.TabIndex = 15;
			this.labelSGrandeSuite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSGrandeSuite.Tag = "";
			this.labelSGrandeSuite.Text = "0";
			// 
			// labelSPetiteSuite
			// 
			this.labelSPetiteSuite.BackColor = System.Drawing.Color.White;
			this.labelSPetiteSuite.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSPetiteSuite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSPetiteSuite.Location = new System.Drawing.Point(64, 208);
			this.labelSPetiteSuite.Name = "labelSPetiteSuite";
			this.labelSPetiteSuite.Size = new System.Drawing.Size(40, 32);
			this.labelSPetiteSuite.TabIndex = 14;
			this.labelSPetiteSuite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSPetiteSuite.Tag = "";
			this.labelSPetiteSuite.Text = "0";
			// 
			// labelNGrandeSuite
			// 
			this.labelNGrandeSuite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelNGrandeSuite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNGrandeSuite.Location = new System.Drawing.Point(8, 248);
			this.labelNGrandeSuite.Name = "labelNGrandeSuite";
			this.labelNGrandeSuite.Size = new System.Drawing.Size(48, 34);
			this.labelNGrandeSuite.TabIndex = 6;
			this.labelNGrandeSuite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNGrandeSuite.UseMnemonic = false;
			this.labelNGrandeSuite.Tag = "12";
			this.labelNGrandeSuite.Text = "Grande Suite";
			this.labelNGrandeSuite.Click += new System.EventHandler(this.labelN_Click);
			// 
			// labelNPetiteSuite
			// 
			this.labelNPetiteSuite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelNPetiteSuite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNPetiteSuite.Location = new System.Drawing.Point(8, 208);
			this.labelNPetiteSuite.Name = "labelNPetiteSuite";
			this.labelNPetiteSuite.Size = new System.Drawing.Size(48, 29);
			this.labelNPetiteSuite.TabIndex = 5;
			this.labelNPetiteSuite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNPetiteSuite.UseMnemonic = false;
			this.labelNPetiteSuite.Tag = "11";
			this.labelNPetiteSuite.Text = "Petite Suite";
			this.labelNPetiteSuite.Click += new System.EventHandler(this.labelN_Click);
			// 
			// labelTotal
			// 
			this.labelTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
			this.labelTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTotal.Location = new System.Drawing.Point(8, 328);
			this.labelTotal.Name = "labelTotal";
			this.labelTotal.Size = new System.Drawing.Size(48, 35);
			this.labelTotal.TabIndex = 8;
			this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal.UseMnemonic = false;
			this.labelTotal.Text = "Total";
			// 
			// labelSTotal
			// 
			this.labelSTotal.BackColor = System.Drawing.Color.Red;
			this.labelSTotal.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSTotal.Location = new System.Drawing.Point(64, 328);
			this.labelSTotal.Name = "labelSTotal";
			this.labelSTotal.Size = new System.Drawing.Size(40, 32);
			this.labelSTotal.TabIndex = 17;
			this.labelSTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSTotal.Text = "0";
			// 
			// labelSTotal2
			// 
			this.labelSTotal2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.labelSTotal2.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSTotal2.Location = new System.Drawing.Point(64, 288);
			this.labelSTotal2.Name = "labelSTotal2";
			this.labelSTotal2.Size = new System.Drawing.Size(40, 32);
			this.labelSTotal2.TabIndex = 16;
			this.labelSTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSTotal2.Text = "0";
			// 
			// labelTotal2
			// 
			this.labelTotal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTotal2.Location = new System.Drawing.Point(8, 288);
			this.labelTotal2.Name = "labelTotal2";
			this.labelTotal2.Size = new System.Drawing.Size(48, 32);
			this.labelTotal2.TabIndex = 7;
			this.labelTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTotal2.UseMnemonic = false;
			this.labelTotal2.Text = "Total 2";
			// 
			// labelSChance
			// 
			this.labelSChance.BackColor = System.Drawing.Color.White;
			this.labelSChance.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSChance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSChance.Location = new System.Drawing.Point(64, 168);
			this.labelSChance.Name = "labelSChance";
			this.labelSChance.Size = new System.Drawing.Size(40, 32);
			this.labelSChance.TabIndex = 13;
			this.labelSChance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSChance.Text = "0";
			// 
			// labelSYahtz
			// 
			this.labelSYahtz.BackColor = System.Drawing.Color.White;
			this.labelSYahtz.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSYahtz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSYahtz.Location = new System.Drawing.Point(64, 128);
			this.labelSYahtz.Name = "labelSYahtz";
			this.labelSYahtz.Size = new System.Drawing.Size(40, 32);
			this.labelSYahtz.TabIndex = 12;
			this.labelSYahtz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSYahtz.Tag = "";
			this.labelSYahtz.Text = "0";
			// 
			// labelSCarré
			// 
			this.labelSCarré.BackColor = System.Drawing.Color.White;
			this.labelSCarré.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSCarré.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSCarré.Location = new System.Drawing.Point(64, 88);
			this.labelSCarré.Name = "labelSCarré";
			this.labelSCarré.Size = new System.Drawing.Size(40, 32);
			this.labelSCarré.TabIndex = 11;
			this.labelSCarré.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSCarré.Text = "0";
			// 
			// labelSFull
			// 
			this.labelSFull.BackColor = System.Drawing.Color.White;
			this.labelSFull.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSFull.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSFull.Location = new System.Drawing.Point(64, 48);
			this.labelSFull.Name = "labelSFull";
			this.labelSFull.Size = new System.Drawing.Size(40, 32);
			this.labelSFull.TabIndex = 10;
			this.labelSFull.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSFull.Tag = "";
			this.labelSFull.Text = "0";
			// 
			// labelSBrelan
			// 
			this.labelSBrelan.BackColor = System.Drawing.Color.White;
			this.labelSBrelan.Font = new System.Drawing.Font("Comic Sans MS", 12F);
			this.labelSBrelan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelSBrelan.Location = new System.Drawing.Point(64, 8);
			this.labelSBrelan.Name = "labelSBrelan";
			this.labelSBrelan.Size = new System.Drawing.Size(40, 32);
			this.labelSBrelan.TabIndex = 9;
			this.labelSBrelan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSBrelan.Text = "0";
			// 
			// labelNChance
			// 
			this.labelNChance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelNChance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNChance.Location = new System.Drawing.Point(8, 168);
			this.labelNChance.Name = "labelNChance";
			this.labelNChance.Size = new System.Drawing.Size(48, 29);
			this.labelNChance.TabIndex = 4;
			this.labelNChance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNChance.UseMnemonic = false;
			this.labelNChance.Tag = "10";
			this.labelNChance.Text = "Chance";
			this.labelNChance.Click += new System.EventHandler(this.labelN_Click);
			// 
			// labelNYahtz
			// 
			this.labelNYahtz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelNYahtz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNYahtz.Location = new System.Drawing.Point(8, 128);
			this.labelNYahtz.Name = "labelNYahtz";
			this.labelNYahtz.Size = new System.Drawing.Size(48, 29);
			this.labelNYahtz.TabIndex = 3;
			this.labelNYahtz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNYahtz.UseMnemonic = false;
			this.labelNYahtz.Tag = "9";
			this.labelNYahtz.Text = "Yahtz";
			this.labelNYahtz.Click += new System.EventHandler(this.labelN_Click);
			// 
			// labelNCarré
			// 
			this.labelNCarré.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelNCarré.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNCarré.Location = new System.Drawing.Point(8, 88);
			this.labelNCarré.Name = "labelNCarré";
			this.labelNCarré.Size = new System.Drawing.Size(48, 29);
			this.labelNCarré.TabIndex = 2;
			this.labelNCarré.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNCarré.UseMnemonic = false;
			this.labelNCarré.Tag = "8";
			this.labelNCarré.Text = "Carré";
			this.labelNCarré.Click += new System.EventHandler(this.labelN_Click);
			// 
			// labelNFull
			// 
			this.labelNFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelNFull.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNFull.Location = new System.Drawing.Point(8, 48);
			this.labelNFull.Name = "labelNFull";
			this.labelNFull.Size = new System.Drawing.Size(48, 29);
			this.labelNFull.TabIndex = 1;
			this.labelNFull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNFull.UseMnemonic = false;
			this.labelNFull.Tag = "7";
			this.labelNFull.Text = "Full";
			this.labelNFull.Click += new System.EventHandler(this.labelN_Click);
			// 
			// labelNBrelan
			// 
			this.labelNBrelan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelNBrelan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelNBrelan.Location = new System.Drawing.Point(8, 8);
			this.labelNBrelan.Name = "labelNBrelan";
			this.labelNBrelan.Size = new System.Drawing.Size(48, 29);
			this.labelNBrelan.TabIndex = 0;
			this.labelNBrelan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelNBrelan.UseMnemonic = false;
			this.labelNBrelan.Tag = "6";
			this.labelNBrelan.Text = "Brelan";
			this.labelNBrelan.Click += new System.EventHandler(this.labelN_Click);
			// 
			// imageListDés
			// 
			this.imageListDés.ImageSize = new System.Drawing.Size(32, 32);
			this.imageListDés.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDés.ImageStream")));
			this.imageListDés.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// timerDés
			// 
			this.timerDés.Interval = 10;
			this.timerDés.Tick += new System.EventHandler(this.timerDés_Tick);
			// 
			// checkBoxDé1
			// 
			this.checkBoxDé1.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxDé1.BackColor = System.Drawing.Color.LightGray;
			this.checkBoxDé1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBoxDé1.Enabled = false;
			this.checkBoxDé1.ImageList = this.imageListDés;
			this.checkBoxDé1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDé1.Location = new System.Drawing.Point(8, 384);
			this.checkBoxDé1.Name = "checkBoxDé1";
			this.checkBoxDé1.Size = new System.Drawing.Size(48, 48);
			this.checkBoxDé1.TabIndex = 2;
			this.checkBoxDé1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxDé1.Click += new System.EventHandler(this.checkBoxDé_Click);
			// 
			// checkBoxDé2
			// 
			this.checkBoxDé2.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxDé2.BackColor = System.Drawing.Color.LightGray;
			this.checkBoxDé2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBoxDé2.Enabled = false;
			this.checkBoxDé2.ImageList = this.imageListDés;
			this.checkBoxDé2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDé2.Location = new System.Drawing.Point(56, 384);
			this.checkBoxDé2.Name = "checkBoxDé2";
			this.checkBoxDé2.Size = new System.Drawing.Size(48, 48);
			this.checkBoxDé2.TabIndex = 3;
			this.checkBoxDé2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxDé2.Click += new System.EventHandler(this.checkBoxDé_Click);
			// 
			// checkBoxDé3
			// 
			this.checkBoxDé3.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxDé3.BackColor = System.Drawing.Color.LightGray;
			this.checkBoxDé3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBoxDé3.Enabled = false;
			this.checkBoxDé3.ImageList = this.imageListDés;
			this.checkBoxDé3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDé3.Location = new System.Drawing.Point(104, 384);
			this.checkBoxDé3.Name = "checkBoxDé3";
			this.checkBoxDé3.Size = new System.Drawing.Size(48, 48);
			this.checkBoxDé3.TabIndex = 4;
			this.checkBoxDé3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxDé3.Click += new System.EventHandler(this.checkBoxDé_Click);
			// 
			// checkBoxDé4
			// 
			this.checkBoxDé4.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxDé4.BackColor = System.Drawing.Color.LightGray;
			this.checkBoxDé4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBoxDé4.Enabled = false;
			this.checkBoxDé4.ImageList = this.imageListDés;
			this.checkBoxDé4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDé4.Location = new System.Drawing.Point(152, 384);
			this.checkBoxDé4.Name = "checkBoxDé4";
			this.checkBoxDé4.Size = new System.Drawing.Size(48, 48);
			this.checkBoxDé4.TabIndex = 5;
			this.checkBoxDé4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxDé4.Click += new System.EventHandler(this.checkBoxDé_Click);
			// 
			// checkBoxDé5
			// 
			this.checkBoxDé5.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxDé5.BackColor = System.Drawing.Color.LightGray;
			this.checkBoxDé5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkBoxDé5.Enabled = false;
			this.checkBoxDé5.ImageList = this.imageListDés;
			this.checkBoxDé5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDé5.Location = new System.Drawing.Point(200, 384);
			this.checkBoxDé5.Name = "checkBoxDé5";
			this.checkBoxDé5.Size = new System.Drawing.Size(48, 48);
			this.checkBoxDé5.TabIndex = 6;
			this.checkBoxDé5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxDé5.Click += new System.EventHandler(this.checkBoxDé_Click);
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemNouvellePartie,
																					 this.menuItemDés,
																					 this.menuItemInfos});
			// 
			// menuItemNouvellePartie
			// 
			this.menuItemNouvellePartie.Index = 0;
			this.menuItemNouvellePartie.Shortcut = System.Windows.Forms.Shortcut.F12;
			this.menuItemNouvellePartie.Text = "Nouvelle partie [F12]";
			this.menuItemNouvellePartie.Click += new System.EventHandler(this.menuItemNouvellePartie_Click);
			// 
			// menuItemDés
			// 
			this.menuItemDés.Index = 1;
			this.menuItemDés.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItem1,
																						this.menuItem2,
																						this.menuItem3,
																						this.menuItem4,
																						this.menuItem5,
																						this.menuItemSep0,
																						this.menuItemSuite,
																						this.menuItemSep1,
																						this.menuItemTotalDes1,
																						this.menuItemTotalDes2,
																						this.menuItemTotalDes3,
																						this.menuItemTotalDes4,
																						this.menuItemTotalDes5,
																						this.menuItemTotalDes6,
																						this.menuItemSep2,
																						this.menuItemBrelan,
																						this.menuItemFull,
																						this.menuItemCarre,
																						this.menuItemYahtz,
																						this.menuItemChance,
																						this.menuItemPetiteSuite,
																						this.menuItemGrandeSuite});
			this.menuItemDés.Text = "Action";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.menuItem1.ShowShortcut = false;
			this.menuItem1.Text = "Dé n°1 [F1]";
			this.menuItem1.Click += new System.EventHandler(this.menuItemN_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.menuItem2.ShowShortcut = false;
			this.menuItem2.Text = "Dé n°2 [F2]";
			this.menuItem2.Click += new System.EventHandler(this.menuItemN_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.menuItem3.ShowShortcut = false;
			this.menuItem3.Text = "Dé n°3 [F3]";
			this.menuItem3.Click += new System.EventHandler(this.menuItemN_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.menuItem4.ShowShortcut = false;
			this.menuItem4.Text = "Dé n°4 [F4]";
			this.menuItem4.Click += new System.EventHandler(this.menuItemN_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 4;
			this.menuItem5.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.menuItem5.ShowShortcut = false;
			this.menuItem5.Text = "Dé n°5 [F5]";
			this.menuItem5.Click += new System.EventHandler(this.menuItemN_Click);
			// 
			// menuItemSep0
			// 
			this.menuItemSep0.Index = 5;
			this.menuItemSep0.Text = "-";
			// 
			// menuItemSuite
			// 
			this.menuItemSuite.Index = 6;
			this.menuItemSuite.Shortcut = System.Windows.Forms.Shortcut.F8;
			this.menuItemSuite.ShowShortcut = false;
			this.menuItemSuite.Text = "Suite [F8]";
			this.menuItemSuite.Click += new System.EventHandler(this.menuItemSuite_Click);
			// 
			// menuItemSep1
			// 
			this.menuItemSep1.Index = 7;
			this.menuItemSep1.Text = "-";
			// 
			// menuItemTotalDes1
			// 
			this.menuItemTotalDes1.Index = 8;
			this.menuItemTotalDes1.Text = "Total des 1 [1]";
			this.menuItemTotalDes1.Click += new System.EventHandler(this.menuItemTotalDesN_Click);
			// 
			// menuItemTotalDes2
			// 
			this.menuItemTotalDes2.Index = 9;
			this.menuItemTotalDes2.Text = "Total des 2 [2]";
			this.menuItemTotalDes2.Click += new System.EventHandler(this.menuItemTotalDesN_Click);
			// 
			// menuItemTotalDes3
			// 
			this.menuItemTotalDes3.Index = 10;
			this.menuItemTotalDes3.Text = "Total des 3 [3]";
			this.menuItemTotalDes3.Click += new System.EventHandler(this.menuItemTotalDesN_Click);
			// 
			// menuItemTotalDes4
			// 
			this.menuItemTotalDes4.Index = 11;
			this.menuItemTotalDes4.Text = "Total des 4 [4]";
			this.menuItemTotalDes4.Click += new System.EventHandler(this.menuItemTotalDesN_Click);
			// 
			// menuItemTotalDes5
			// 
			this.menuItemTotalDes5.Index = 12;
			this.menuItemTotalDes5.Text = "Total des 5 [5]";
			this.menuItemTotalDes5.Click += new System.EventHandler(this.menuItemTotalDesN_Click);
			// 
			// menuItemTotalDes6
			// 
			this.menuItemTotalDes6.Index = 13;
			this.menuItemTotalDes6.Text = "Total des 6 [6]";
			this.menuItemTotalDes6.Click += new System.EventHandler(this.menuItemTotalDesN_Click);
			// 
			// menuItemSep2
			// 
			this.menuItemSep2.Index = 14;
			this.menuItemSep2.Text = "-";
			// 
			// menuItemBrelan
			// 
			this.menuItemBrelan.Index = 15;
			this.menuItemBrelan.Text = "Brelan [B]";
			this.menuItemBrelan.Click += new System.EventHandler(this.menuItemCombinaison_Click);
			// 
			// menuItemFull
			// 
			this.menuItemFull.Index = 16;
			this.menuItemFull.Text = "Full [F]";
			this.menuItemFull.Click += new System.EventHandler(this.menuItemCombinaison_Click);
			// 
			// menuItemCarre
			// 
			this.menuItemCarre.Index = 17;
			this.menuItemCarre.Text = "Carré [K]";
			this.menuItemCarre.Click += new System.EventHandler(this.menuItemCombinaison_Click);
			// 
			// menuItemYahtz
			// 
			this.menuItemYahtz.Index = 18;
			this.menuItemYahtz.Text = "Yahtz [Y]";
			this.menuItemYahtz.Click += new System.EventHandler(this.menuItemCombinaison_Click);
			// 
			// menuItemChance
			// 
			this.menuItemChance.Index = 19;
			this.menuItemChance.ShowShortcut = false;
			this.menuItemChance.Text = "Chance [H]";
			this.menuItemChance.Click += new System.EventHandler(this.menuItemCombinaison_Click);
			// 
			// menuItemPetiteSuite
			// 
			this.menuItemPetiteSuite.Index = 20;
			this.menuItemPetiteSuite.Text = "Petite Suite [P]";
			this.menuItemPetiteSuite.Click += new System.EventHandler(this.menuItemCombinaison_Click);
			// 
			// menuItemGrandeSuite
			// 
			this.menuItemGrandeSuite.Index = 21;
			this.menuItemGrandeSuite.Text = "Grande Suite [G]";
			this.menuItemGrandeSuite.Click += new System.EventHandler(this.menuItemCombinaison_Click);
			// 
			// menuItemInfos
			// 
			this.menuItemInfos.Index = 2;
			this.menuItemInfos.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemAPropos});
			this.menuItemInfos.Text = "?";
			// 
			// menuItemAPropos
			// 
			this.menuItemAPropos.Index = 0;
			this.menuItemAPropos.Shortcut = System.Windows.Forms.Shortcut.ShiftF1;
			this.menuItemAPropos.ShowShortcut = false;
			this.menuItemAPropos.Text = "À &propos [Maj+F1]";
			this.menuItemAPropos.Click += new System.EventHandler(this.menuItemAPropos_Click);
			// 
			// statusBar
			// 
			this.statusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.statusBar.Location = new System.Drawing.Point(0, 478);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(256, 22);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 8;
			this.statusBar.Text = "Commencez à jouer [Nouvelle partie (F12)]";
			// 
			// buttonSuite
			// 
			this.buttonSuite.Enabled = false;
			this.buttonSuite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonSuite.Location = new System.Drawing.Point(8, 440);
			this.buttonSuite.Name = "buttonSuite";
			this.buttonSuite.Size = new System.Drawing.Size(240, 32);
			this.buttonSuite.TabIndex = 7;
			this.buttonSuite.Text = "Suite [F8]";
			this.buttonSuite.Click += new System.EventHandler(this.buttonSuite_Click);
			// 
			// WinForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(256, 500);
			this.Controls.Add(this.buttonSuite);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.checkBoxDé5);
			this.Controls.Add(this.checkBoxDé4);
			this.Controls.Add(this.checkBoxDé3);
			this.Controls.Add(this.checkBoxDé2);
			this.Controls.Add(this.checkBoxDé1);
			this.Controls.Add(this.panelInf);
			this.Controls.Add(this.panelSup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "WinForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "0";
			this.Text = "Yahtz";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WinForm_KeyPress);
			this.panelSup.ResumeLayout(false);
			this.panelInf.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new WinForm());
		}

		#region Extended designer generated

		#region FindControl
		/// <summary>
		/// Depth-first search for an exact name, entering any child that has children of its own;
		/// returns the first match, or null.
		/// </summary>
		private Control FindControl(Control parent, string controlName)
		{
			Control controlFound=null;
			// The controlFound==null test stops the loop as soon as a match is found, including
			// one found in a nested panel.
			for (int i=0; controlFound==null && i<parent.Controls.Count; i++)
				if (controlName==parent.Controls[i].Name)
					controlFound=parent.Controls[i];
				else if (parent.Controls[i].Controls.Count>0)
					controlFound=FindControl(parent.Controls[i],controlName);
			return controlFound;
		}
		#endregion

		#region FindFirstControl
		/// <summary>
		/// Matches any control whose name contains the prefix anywhere, not only at the start, and
		/// returns the first one in depth-first order.
		/// </summary>
		private Control FindFirstControl(Control parent, string controlPrefixe)
		{
			Control controlFound=null;

			for (int i=0; controlFound==null && i<parent.Controls.Count; i++)
				if (parent.Controls[i].Name.IndexOf(controlPrefixe)>-1)
				{
					controlFound=parent.Controls[i];
				}
				else if (parent.Controls[i].Controls.Count>0)
					controlFound=FindFirstControl(parent.Controls[i],controlPrefixe);
			return controlFound;
		}
		#endregion

		#region FindNextControl
		/// <summary>
		/// Iterator over the controls whose names contain the prefix: each call returns the match
		/// that follows lastControlFound, and null once every match has been returned.
		/// </summary>
		private Control FindNextControl(Control parent, string controlPrefixe)
		{
			Control controlFound=null;

			for (int i=0; controlFound==null && i<parent.Controls.Count; i++)
			{
				if (parent.Controls[i].Name.IndexOf(controlPrefixe)>-1)
				{
					// With no previous result, the first match is returned; otherwise the previous
					// result must be passed (lastControlReached) before the next match counts.
					if (lastControlReached || lastControlFound==null)
					{
						controlFound=parent.Controls[i];
						lastControlReached=false;
						lastControlFound=controlFound;
					}
					else if (parent.Controls[i] == lastControlFound)
						lastControlReached=true;
				}
				else if (parent.Controls[i].Controls.Count>0)
					controlFound=FindNextControl(parent.Controls[i], controlPrefixe);
			}
			// Only the outermost call clears the cursor when nothing is left; nested calls into
			// panels keep it so the scan can continue in a later sibling.
			if (parent==this && controlFound==null)
			{
				lastControlReached=false;
				lastControlFound=null;
			}
			return controlFound;
		}
		#endregion

		#region CalculeScore
		/// <summary>
		/// Rebuilds every total from the score label texts, which must stay numeric strings for
		/// Convert.ToInt32.
		/// </summary>
		private void CalculeScore()
		{
			int[] score={0,0};
			int n;
			for (n=1; n<=nbChiffres; n++)
				score[0]+=Convert.ToInt32(((Label)FindControl(this,"labelS"+n)).Text);
			labelSCumul.Text=score[0].ToString();
			// The bonus needs an upper sum of at least 63: for example 63 gives Cumul 63, Bonus 35
			// and Total 1 98, while 62 gives no bonus.
			if (score[0] > 62)
			{
				labelSBonus.Text="35";
				score[0]+=35;
			}
			else
				labelSBonus.Text="0";
			labelSTotal1.Text=score[0].ToString();
			// Lower section: the seven combination score labels summed as they are.
			score[1]+=(Convert.ToInt32(labelSBrelan.Text)+
					   Convert.ToInt32(labelSFull.Text)+
					   Convert.ToInt32(labelSCarré.Text)+
					   Convert.ToInt32(labelSYahtz.Text)+
					   Convert.ToInt32(labelSPetiteSuite.Text)+
					   Convert.ToInt32(labelSGrandeSuite.Text)+
					   Convert.ToInt32(labelSChance.Text));
			labelSTotal2.Text=score[1].ToString();
			labelSTotal.Text=(score[0]+score[1]).ToString();
		}
		#endregion

		#region RemetAZero
		/// <summary>
		/// Starts a fresh game: it stops the timer, clears the counters, zeroes every labelS,
		/// restores colours, then launches the first throw.
		/// </summary>
		private void RemetAZero()
		{
			if (this.timerDés.Enabled)
				this.timerDés.Enabled=false;
			this.nbLancersDés=0;
			this.nbCombinaisonsÀChoisir=nbCombinaisons;
			this.attenteChoix=false;
			Control control;
			// The "labelS" prefix also matches Cumul, Bonus and the totals, so those are zeroed
			// here as well.
			while ((control=FindNextControl(this,"labelS")) != null)
				((Label)control).Text="0";
			CalculeScore();
			// Clears the Red fore colour left on boxes that were scored as zero.
			while ((control=FindNextControl(this,"labelS")) != null)
				((Label)control).ForeColor=System.Drawing.SystemColors.ControlText;
			while ((control=FindNextControl(this,"checkBox")) != null)
			{
				((CheckBox)control).Enabled=true;
				((CheckBox)control).Checked=false;
				// Called directly to repaint the die LightGray, since setting Checked does not
				// raise Click.
				checkBoxDé_Click(control,null);
			}
			while ((control=FindNextControl(this,"pictureBox")) != null)
				((PictureBox)control).BackColor=System.Drawing.SystemColors.Control;
			while ((control=FindNextControl(this,"labelN")) != null)
				((Label)control).BackColor=System.Drawing.SystemColors.Control;
			buttonSuite.Enabled=true;
			// With the timer stopped and no dice kept, this starts rolling, disables the dice and
			// sets nbLancersDés to 1.
			this.buttonSuite_Click(this.buttonSuite,null);
			partieEnCours=true;
		}
		#endregion

		#region RemetAZeroAvantNouveauLancer
		/// <summary>
		/// Ends a turn after a box is scored, and either prepares the next throw or ends the game
		/// when no box is left.
		/// </summary>
		private void RemetAZeroAvantNouveauLancer()
		{
			for (int n=1; n<=nbChiffres; n++)
				((PictureBox)FindControl(this,"pictureBox"+n)).Cursor=System.Windows.Forms.Cursors.Default;
			Control control;
			while ((control=FindNextControl(this,"labelN")) != null)
				((Label)control).Cursor=System.Windows.Forms.Cursors.Default;
			// Must run before CalculeScore and the buttonSuite test so that after the 13th box the
			// button stays disabled.
			nbCombinaisonsÀChoisir--;
			CalculeScore();
			buttonSuite.Enabled=(nbCombinaisonsÀChoisir>0);
			while ((control=FindNextControl(this,"checkBox")) != null)
			{
				((CheckBox)control).Enabled=false;
				((CheckBox)control).Checked=false;
				checkBoxDé_Click(control,null);
			}
			// Only Green highlights are cleared; Blue marks boxes already used and must remain.
			while ((control=FindNextControl(this,"pictureBox")) != null)
				if (((PictureBox)control).BackColor == System.Drawing.Color.Green)
					((PictureBox)control).BackColor=System.Drawing.SystemColors.Control;
			while ((control=FindNextControl(this,"labelN")) != null)
				if (((Label)control).BackColor == System.Drawing.Color.Green)
					((Label)control).BackColor=System.Drawing.SystemColors.Control;
			this.nbLancersDés=0;
			if (nbCombinaisonsÀChoisir==0)
			{
				statusBar.Text="Partie terminée [Nouvelle partie (F12)].";
				partieEnCours=false;
				return;
			}
			statusBar.Text="Relancez les dés [Suite (F8)]...";
		}
		#endregion

		#region AffichePossibilités
		/// <summary>
		/// After the last throw, fills scoreCombinaison from the dice, paints Green each free box
		/// whose combination the dice make, gives every free box the Hand cursor and awaits a choice.
		/// </summary>
		private void AffichePossibilités()
		{
			// Indexed by face 1-6; slot 0 is unused.
			int[] nbParChiffre=new int[nbChiffres+1];
			int somme=0, nbMaxIdentiques=0, suite=0, suiteMax=0;
			bool paire=false;
			for (int n=1; n<=nbDés; n++)
			{
				int chiffre=((CheckBox)FindControl(this,"checkBoxDé"+n)).ImageIndex+1;
				nbParChiffre[chiffre]++;
				somme+=chiffre;
			}
			bool[] possible=new bool[nbCombinaisons];
			for (int n=1; n<=nbChiffres; n++)
			{
				// For example three 4s score 12 in the 4s box; a face box is possible whenever at
				// least one die shows that face.
				scoreCombinaison[n-1]=n*nbParChiffre[n];
				possible[n-1]=(nbParChiffre[n]>0);
				nbMaxIdentiques=Math.Max(nbMaxIdentiques,nbParChiffre[n]);
				// True when any face appears exactly twice, which Full needs beside a three of a
				// kind.
				paire|=(nbParChiffre[n]==2);
				// Length of the current run of consecutive faces present; for example dice
				// 1,2,3,4,6 give runs 1,2,3,4,0,1, so suiteMax is 4 and only Petite Suite is
				// possible.
				suite=(nbParChiffre[n]>0)?suite+1:0;
				suiteMax=Math.Max(suiteMax,suite);
			}
			// Brelan, Carré and Chance score the sum of the dice. The other boxes keep fixed values.
			scoreCombinaison[6]=scoreCombinaison[8]=scoreCombinaison[10]=somme;
			possible[6]=(nbMaxIdentiques>=3);
			// Five of a kind has nbMaxIdentiques 5, so it does not count as a Full.
			possible[7]=(nbMaxIdentiques==3 && paire);
			possible[8]=(nbMaxIdentiques>=4);
			possible[9]=(nbMaxIdentiques==nbDés);
			possible[10]=true;
			possible[11]=(suiteMax>=4);
			possible[12]=(suiteMax==nbDés);

			// Boxes by scoreCombinaison index: pictureBox1 to pictureBox6, then the labelN Tags.
			Control[] cases=new Control[nbCombinaisons];
			for (int n=1; n<=nbChiffres; n++)
				cases[n-1]=FindControl(this,"pictureBox"+n);
			Control control;
			while ((control=FindNextControl(this,"labelN")) != null)
				cases[Convert.ToInt32(control.Tag)]=control;
			for (int i=0; i<nbCombinaisons; i++)
				if (cases[i].BackColor != System.Drawing.Color.Blue)
				{
					if (possible[i])
						cases[i].BackColor=System.Drawing.Color.Green;
					cases[i].Cursor=System.Windows.Forms.Cursors.Hand;
				}
			this.attenteChoix=true;
		}
		#endregion

		#region menuItemNouvellePartie_Click
		private void menuItemNouvellePartie_Click(object sender, System.EventArgs e)
		{
			// Asks only while a game is running; the default button is No.
			if (this.partieEnCours)
				if (MessageBox.Show("Êtes-vous sûr(e) de vouloir recommencer la partie en cours ?",
					"Confirmation d'abandon de la partie courante",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
					== System.Windows.Forms.DialogResult.No) return;
			this.RemetAZero();
			this.CalculeScore();
		}
		#endregion

		#region timerDés_Tick
		/// <summary>
		/// Runs every 10 ms while dice roll. Next(0,nbChiffres) gives image indexes 0 to 5. Kept
		/// (checked) dice are left alone.
		/// </summary>
		private void timerDés_Tick(object sender, System.EventArgs e)
		{
			Control control;
			// This loop runs until FindNextControl returns null, which leaves its cursor cleared
			// for the next tick.
			while ((control=FindNextControl(this,"checkBox")) != null)
				if (!((CheckBox)control).Checked)
				{
					((CheckBox)control).ImageIndex=this.random.Next(0,nbChiffres);
					((CheckBox)control).Refresh();
				}
		}
		#endregion

		#region pictureBox_Click
		private void pictureBox_Click(object sender, System.EventArgs e)
		{
			PictureBox p=sender as PictureBox;
			// "pictureBox" is 10 characters long, so character 10 is the face digit; pictureBox4
			// maps to labelS4 and scoreCombinaison[3].
			int n=Convert.ToInt32(p.Name.Substring(10,1));
			Label s=FindControl(this,"labelS"+n) as Label;

			if (!this.attenteChoix) return;
			if (p.BackColor == System.Drawing.Color.Blue) return;
			// Cleared before the score is written, so a second click or key press in the same turn
			// is ignored.
			this.attenteChoix=false;
			// A Green box takes the computed score; any other free box keeps 0 and is shown in Red
			// as scratched.
			if (p.BackColor == System.Drawing.Color.Green)
				s.Text=scoreCombinaison[n-1].ToString();
			else
				s.ForeColor=System.Drawing.Color.Red;
			p.BackColor=System.Drawing.Color.Blue;
			this.RemetAZeroAvantNouveauLancer();
		}
		#endregion

		#region labelN_Click
		private void labelN_Click(object sender, System.EventArgs e)
		{
			Label n=sender as Label;
			// Removes the 6-character "labelN" prefix, so labelNCarré maps to labelSCarré.
			Label s=FindControl(this,"labelS"+n.Name.Substring(6,n.Name.Length-6)) as Label;

			if (!this.attenteChoix) return;
			if (n.BackColor == System.Drawing.Color.Blue) return;
			this.attenteChoix=false;
			// The Tag indexes scoreCombinaison.
			if (n.BackColor == System.Drawing.Color.Green)
				s.Text=scoreCombinaison[Convert.ToInt32(n.Tag)].ToString();
			else
				s.ForeColor=System.Drawing.Color.Red;
			n.BackColor=System.Drawing.Color.Blue;
			this.RemetAZeroAvantNouveauLancer();
		}
		#endregion

		#region checkBoxDé_Click
		private void checkBoxDé_Click(object sender, System.EventArgs e)
		{
			CheckBox c=sender as CheckBox;
			// Kept dice are shown Gray and free dice LightGray, according to the current Checked
			// state.
			c.BackColor=(c.Checked)?System.Drawing.Color.Gray:System.Drawing.Color.LightGray;
		}
		#endregion

		#region menuItemN_Click
		private void menuItemN_Click(object sender, System.EventArgs e)
		{
			// For example "Dé n°3 [F3]" gives 3 and checkBoxDé3.
			int n=Convert.ToInt32((sender as MenuItem).Text.Substring(5,1));
			CheckBox c=FindControl(this,"checkBoxDé"+n) as CheckBox;
			// Dice are enabled only between throws, so F1-F5 toggle nothing while rolling or
			// during scoring.
			if (c.Enabled)
				c.Checked^=true;
			checkBoxDé_Click(c,null);
		}
		#endregion

		#region buttonSuite_Click
		private void buttonSuite_Click(object sender, EventArgs e)
		{
			// Toggles rolling on or off; when stopped with all five dice kept, another throw would
			// change nothing, so the turn jumps to 3 throws and goes straight to scoring.
			if (this.timerDés.Enabled || ! (
				checkBoxDé1.Checked && checkBoxDé2.Checked && checkBoxDé3.Checked && checkBoxDé4.Checked && checkBoxDé5.Checked)
				)
			{
				this.timerDés.Enabled=!this.timerDés.Enabled;
			}
			else
				nbLancersDés=3;
			// The dice have just stopped: after the third throw the player must pick a box;
			// otherwise the dice are enabled for choosing which to keep.
			if (!this.timerDés.Enabled)
			{
				bool lastLance=(this.nbLancersDés==3);
				Control control;
				while ((control=FindNextControl(this,"checkBox")) != null)
					((CheckBox)control).Enabled=!lastLance;
				if (lastLance)
				{
					buttonSuite.Enabled=false;
					statusBar.Text="Cliquez sur la combinaison (fond BLEU = déjà choisie)";
					this.AffichePossibilités();
				}
				else
					statusBar.Text="Choisissez les dés à garder [F1~F5, Suite (F8)]...";
				return;
			}
			
			// A roll has just started: keep-toggling is locked until the dice stop.
			for (int n=1; n<=nbDés; n++)
				((CheckBox)FindControl(this,"checkBoxDé"+n)).Enabled=false;
			// This count drives the test above when the next click stops the dice.
			this.nbLancersDés++;
			statusBar.Text="Lancé de dés n°"+nbLancersDés.ToString()+" [Suite (F8)]...";
		}
		#endregion

		#region menuItemAPropos_Click
		private void menuItemAPropos_Click(object sender, System.EventArgs e)
		{
			// Shows a fixed information dialog with an OK button.
			MessageBox.Show("YAHTZ version 1.2\n\n"+
				"YAHTZ est sous licence GPL 2.0\n"+
				"Fourni SANS AUCUNE GARANTIE que ce soit.\n\n"+
				"Programmation : Jean Exemple (C#Builder)\n"+
				"Site Web : jeux.example\n"+
				"Courrier électronique : auteur@jeux.example.",
				"À propos de Yahtz...",MessageBoxButtons.OK,MessageBoxIcon.Information
				);
		}
		#endregion

		#region menuItemSuite_Click
		private void menuItemSuite_Click(object sender, System.EventArgs e)
		{
			// The F8 shortcut fires even when the button is disabled, so the button's state is
			// checked here.
			if (buttonSuite.Enabled)
				buttonSuite_Click(this.buttonSuite,null);
		}
		#endregion

		#region menuItemTotalDesN_Click
		private void menuItemTotalDesN_Click(object sender, System.EventArgs e)
		{
			// For example "Total des 5 [5]" gives 5, and the search is made in panelSup only.
			int n=Convert.ToInt32((sender as MenuItem).Text.Substring(10,1));
			PictureBox p=FindControl(this.panelSup,"pictureBox"+n) as PictureBox;
			// Goes through pictureBox_Click, so its checks on attenteChoix and Blue still apply.
			pictureBox_Click(p,null);
		}
		#endregion

		#region menuItemCombinaison_Click
		private void menuItemCombinaison_Click(object sender, System.EventArgs e)
		{
			string texte=(sender as MenuItem).Text;
			// The first four characters of the menu text must appear in a labelN name: "Carré [K]"
			// gives "labelNCarr", which is found inside labelNCarré.
			Control control=FindFirstControl(this.panelInf,"labelN"+texte.Substring(0,4));

			// Clears the FindNextControl cursor before scoring, which starts its next scan from
			// the first control.
			lastControlFound=null;
			lastControlReached=false;
			labelN_Click(control as Label,null);
		}
		#endregion

		#region WinForm_KeyPress
		private void WinForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPreview is set, so the form receives these keys first; each one is routed through
			// the matching menu handler, and any other key is ignored.
			switch (e.KeyChar)
			{
				case '1':	// Total des As
					menuItemTotalDesN_Click(menuItemTotalDes1,null);
					break;
				case '2':	// Total des Deux
					menuItemTotalDesN_Click(menuItemTotalDes2,null);
					break;
				case '3':	// Total des Trois
					menuItemTotalDesN_Click(menuItemTotalDes3,null);
					break;
				case '4':	// Total des Quatre
					menuItemTotalDesN_Click(menuItemTotalDes4,null);
					break;
				case '5':	// Total des Cinq
					menuItemTotalDesN_Click(menuItemTotalDes5,null);
					break;
				case '6':	// Total des Six
					menuItemTotalDesN_Click(menuItemTotalDes6,null);
					break;
				case 'b':	// Brelan
				case 'B':
					menuItemCombinaison_Click(menuItemBrelan,null);
					break;
				case 'f':	// Full
				case 'F':
					menuItemCombinaison_Click(menuItemFull,null);
					break;
				case 'k':	// Carré
				case 'K':
					menuItemCombinaison_Click(menuItemCarre,null);
					break;
				case 'y':	// Yahtz
				case 'Y':
					menuItemCombinaison_Click(menuItemYahtz,null);
					break;
				case 'h':	// Chance
				case 'H':
					menuItemCombinaison_Click(menuItemChance,null);
					break;
				case 'p':	// Petite Suite
				case 'P':
					menuItemCombinaison_Click(menuItemPetiteSuite,null);
					break;
				case 'g':	// Grande Suite
				case 'G':
					menuItemCombinaison_Click(menuItemGrandeSuite,null);
					break;
			}
		}
		#endregion

		#endregion
	}
}
