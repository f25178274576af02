/*
 * Tests the Yahtzee window by reading its private fields and calling its private handlers through
 * reflection, with the senders the program would pass, so no user input or message loop is needed.
 * Each test starts a game with NouvellePartie and moves through throws with Suite, which stops the
 * dice and then restarts them in turn. It then picks a box by key or by click. DernierLancer sets
 * the faces while the third throw rolls, just before the stop that evaluates them, so each test
 * knows which boxes turn Green and what they score. The assertions read labels, colors, the status
 * bar text and whether the dice timer is enabled.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Yahtzee.Tests
{
	/// <summary>
	/// Drives WinForm through its own private handlers and controls, as the program joins them.
	/// The timer never ticks here (no message loop), so the faces set on the dice stay put.
	/// </summary>
	public class WinFormTests : IDisposable
	{
		/// <summary>
		/// The boxes in scoreCombinaison order.
		/// </summary>
		private static readonly string[] cases={"pictureBox1","pictureBox2","pictureBox3","pictureBox4",
			"pictureBox5","pictureBox6","labelNBrelan","labelNFull","labelNCarré","labelNYahtz",
			"labelNChance","labelNPetiteSuite","labelNGrandeSuite"};

		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own fresh form, which
		/// Dispose then releases.
		/// </summary>
		private readonly WinForm form=new WinForm();

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// Reads a private instance field of the form by name. A wrong name makes GetField return
		/// null, so the call fails with a NullReferenceException.
		/// </summary>
		private T Champ<T>(string nom)
		{
			return (T)typeof(WinForm).GetField(nom,BindingFlags.Instance|BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>
		/// Invokes a private instance handler with the given sender and arguments, as the event
		/// would. An exception thrown by the handler comes back wrapped in a
		/// TargetInvocationException.
		/// </summary>
		private void Appelle(string nom, params object[] arguments)
		{
			typeof(WinForm).GetMethod(nom,BindingFlags.Instance|BindingFlags.NonPublic).Invoke(form,arguments);
		}

		private CheckBox Dé(int n)
		{
			return Champ<CheckBox>("checkBoxDé"+n);
		}

		private string Texte(string nom)
		{
			return Champ<Control>(nom).Text;
		}

		private string Statut()
		{
			return Champ<StatusBar>("statusBar").Text;
		}

		/// <summary>
		/// Shows whether a throw is in progress: Suite enables the timer to throw and disables it
		/// to stop.
		/// </summary>
		private bool Lance()
		{
			return Champ<Timer>("timerDés").Enabled;
		}

		/// <summary>
		/// F12 on a form with no game in progress, so no confirmation is asked.
		/// </summary>
		private void NouvellePartie()
		{
			Appelle("menuItemNouvellePartie_Click",Champ<MenuItem>("menuItemNouvellePartie"),null);
		}

		/// <summary>
		/// F8.
		/// </summary>
		private void Suite()
		{
			Appelle("menuItemSuite_Click",Champ<MenuItem>("menuItemSuite"),null);
		}

		private void Touche(char c)
		{
			// The form itself is the sender, as for a key pressed in the window.
			Appelle("WinForm_KeyPress",form,new KeyPressEventArgs(c));
		}

		/// <summary>
		/// Plays the three throws of a turn, the dice showing these faces when the third one stops.
		/// </summary>
		private void DernierLancer(params int[] faces)
		{
			// After a box is chosen the dice are still, so one Suite starts throw 1. Right after a
			// new game, throw 1 is already rolling.
			if (!Lance())
				Suite();
			// Four presses run stop 1, throw 2, stop 2 and throw 3, which leaves the third throw
			// rolling.
			for (int i=0; i<4; i++)
				Suite();
			// Faces 1 to 6 are image indices 0 to 5. With no tick, these faces are still shown
			// when the throw stops.
			for (int n=1; n<=5; n++)
				Dé(n).ImageIndex=faces[n-1]-1;
			// This press ends the third throw, so the form evaluates the faces set above and waits
			// for a box.
			Suite();
		}

		private void Choisit(char touche, params int[] faces)
		{
			DernierLancer(faces);
			Touche(touche);
		}

		/// <summary>
		/// The Green boxes, in scoreCombinaison order.
		/// </summary>
		private string Vertes()
		{
			// The names are joined with single spaces, so an empty string means no box is Green.
			return string.Join(" ",Array.FindAll(cases,nom => Champ<Control>(nom).BackColor == Color.Green));
		}

		[Fact]
		public void LaFenêtreSOuvreAvecSesRessources()
		{
			form.Show();
			// Lets the pending messages of Show run so the window is really shown.
			Application.DoEvents();
			Assert.True(form.Visible);
			Assert.Equal(6,Champ<ImageList>("imageListDés").Images.Count);
			for (int n=1; n<=6; n++)
				Assert.NotNull(Champ<PictureBox>("pictureBox"+n).Image);
			Assert.NotNull(form.Icon);
		}

		[Fact]
		public void UneNouvellePartieRemetLaFeuilleAZéroEtLanceLesDés()
		{
			// Puts values in two score labels so the reset can be seen.
			Champ<Label>("labelS3").Text="9";
			Champ<Label>("labelSTotal").Text="9";
			NouvellePartie();
			Assert.Equal("0",Texte("labelS3"));
			Assert.Equal("0",Texte("labelSTotal"));
			Assert.True(Champ<Button>("buttonSuite").Enabled);
			Assert.True(Lance());
			Assert.Equal("Lancé de dés n°1 [Suite (F8)]...",Statut());
			// The Yes answer of F12's confirmation while a box is awaited: no box is awaited any more.
			DernierLancer(2,2,2,5,5);
			Appelle("RemetAZero");
			Touche('2');
			Assert.Equal("Lancé de dés n°1 [Suite (F8)]...",Statut());
			Assert.NotEqual(Color.Blue,Champ<PictureBox>("pictureBox2").BackColor);
		}

		[Fact]
		public void SuiteArrêteEtRelanceLesDésEnComptantLesLancers()
		{
			NouvellePartie();
			Suite();
			Assert.False(Lance());
			Assert.True(Dé(1).Enabled);
			Assert.Equal("Choisissez les dés à garder [F1~F5, Suite (F8)]...",Statut());
			Suite();
			Assert.True(Lance());
			Assert.Equal("Lancé de dés n°2 [Suite (F8)]...",Statut());
			// Die 1 stays unkept, because its keep is not toggled while the dice roll.
			Appelle("menuItemN_Click",Champ<MenuItem>("menuItem1"),null);
			Assert.False(Dé(1).Checked);
			Suite();
			Suite();
			Assert.Equal("Lancé de dés n°3 [Suite (F8)]...",Statut());
			Suite();
			Assert.False(Lance());
			Assert.False(Dé(1).Enabled);
			Assert.False(Champ<Button>("buttonSuite").Enabled);
			Assert.Equal("Cliquez sur la combinaison (fond BLEU = déjà choisie)",Statut());
		}

		[Fact]
		public void UnDéGardéBasculeEtGardeSaFace()
		{
			NouvellePartie();
			Suite();
			// Die 2 is given face 5 (index 4) before it is kept.
			Dé(2).ImageIndex=4;
			Appelle("menuItemN_Click",Champ<MenuItem>("menuItem2"),null);
			Assert.True(Dé(2).Checked);
			Assert.Equal(Color.Gray,Dé(2).BackColor);
			// Calling the tick handler by hand rolls the dice, but a kept die keeps its face.
			for (int i=0; i<20; i++)
				Appelle("timerDés_Tick",Champ<Timer>("timerDés"),null);
			Assert.Equal(4,Dé(2).ImageIndex);
			Appelle("menuItemN_Click",Champ<MenuItem>("menuItem2"),null);
			Assert.False(Dé(2).Checked);
			Assert.Equal(Color.LightGray,Dé(2).BackColor);
		}

		[Fact]
		public void CinqDésGardésMènentDroitAuDernierLancer()
		{
			NouvellePartie();
			Suite();
			// Keeps all five dice after the first stop.
			for (int n=1; n<=5; n++)
				Appelle("menuItemN_Click",Champ<MenuItem>("menuItem"+n),null);
			// With nothing left to throw, Suite goes straight to the box choice and starts no
			// throw.
			Suite();
			Assert.False(Lance());
			Assert.Equal("Cliquez sur la combinaison (fond BLEU = déjà choisie)",Statut());
			Assert.Contains("labelNChance",Vertes());
		}

		[Fact]
		public void LeDernierLancerMontreLesCombinaisonsPossibles()
		{
			NouvellePartie();
			DernierLancer(2,2,2,5,5);
			Assert.Equal("pictureBox2 pictureBox5 labelNBrelan labelNFull labelNChance",Vertes());
			// Indices follow cases: 1 is pictureBox2, 4 is pictureBox5, 6 is Brelan, 7 is Full and
			// 10 is Chance.
			int[] score=Champ<int[]>("scoreCombinaison");
			// For 2,2,2,5,5, three 2s make 6 and two 5s make 10. Brelan and Chance take the sum of
			// 16, and Full is 25.
			Assert.Equal(new[]{6,10,16,25,16},new[]{score[1],score[4],score[6],score[7],score[10]});
			foreach (string nom in cases)
				Assert.Equal(Cursors.Hand,Champ<Control>(nom).Cursor);
		}

		[Theory]
		[InlineData(new[]{1,2,3,5,6},"pictureBox1 pictureBox2 pictureBox3 pictureBox5 pictureBox6 labelNChance")]
		[InlineData(new[]{1,3,4,5,6},"pictureBox1 pictureBox3 pictureBox4 pictureBox5 pictureBox6 labelNChance labelNPetiteSuite")]
		[InlineData(new[]{2,3,4,5,6},"pictureBox2 pictureBox3 pictureBox4 pictureBox5 pictureBox6 labelNChance labelNPetiteSuite labelNGrandeSuite")]
		[InlineData(new[]{4,4,1,4,4},"pictureBox1 pictureBox4 labelNBrelan labelNCarré labelNChance")]
		[InlineData(new[]{6,6,6,6,6},"pictureBox6 labelNBrelan labelNCarré labelNYahtz labelNChance")]
		public void LesRèglesDesCombinaisons(int[] faces, string vertes)
		{
			NouvellePartie();
			DernierLancer(faces);
			Assert.Equal(vertes,Vertes());
		}

		[Fact]
		public void UneCaseSupérieureSeRemplitSeBarreEtNeSeChoisitQuUneFois()
		{
			NouvellePartie();
			DernierLancer(2,2,2,5,5);
			// Picking by click: the three 2s score 6 in labelS2.
			Appelle("pictureBox_Click",Champ<PictureBox>("pictureBox2"),null);
			Assert.Equal("6",Texte("labelS2"));
			Assert.Equal(Color.Blue,Champ<PictureBox>("pictureBox2").BackColor);
			Assert.Equal("",Vertes());
			Assert.Equal("Relancez les dés [Suite (F8)]...",Statut());
			DernierLancer(2,2,3,3,4);
			// Box 2 is taken, so its key changes neither the score nor the Green boxes, and
			// pictureBox2 stays out of them.
			Touche('2');
			Assert.Equal("6",Texte("labelS2"));
			Assert.Equal("pictureBox3 pictureBox4 labelNChance",Vertes());
			// With no 6 among the dice the box is still taken, and it scores 0 in red.
			Touche('6');
			Assert.Equal("0",Texte("labelS6"));
			Assert.Equal(Color.Red,Champ<Label>("labelS6").ForeColor);
			Assert.Equal(Color.Blue,Champ<PictureBox>("pictureBox6").BackColor);
		}

		[Fact]
		public void UneCaseInférieureSeChoisitParSaTouche()
		{
			NouvellePartie();
			Choisit('f',2,2,2,5,5);
			Assert.Equal("25",Texte("labelSFull"));
			Assert.Equal(Color.Blue,Champ<Label>("labelNFull").BackColor);
		}

		[Fact]
		public void LesTotauxEtLeBonusÀ63()
		{
			NouvellePartie();
			// Three of each face from 6 down to 3 give 18+15+12+9, and four 2s give 8. That makes
			// 62, one short of the bonus.
			Choisit('6',6,6,6,1,2);
			Choisit('5',5,5,5,1,2);
			Choisit('4',4,4,4,1,2);
			Choisit('3',3,3,3,1,2);
			Choisit('2',2,2,2,2,1);
			Assert.Equal("62",Texte("labelSCumul"));
			Assert.Equal("0",Texte("labelSBonus"));
			// A single 1 brings the sum to 63, so the bonus of 35 is granted and the upper total
			// is 63+35=98.
			Choisit('1',1,3,3,5,6);
			Assert.Equal("63",Texte("labelSCumul"));
			Assert.Equal("35",Texte("labelSBonus"));
			Assert.Equal("98",Texte("labelSTotal1"));
			// The Full adds 25 to the lower total, giving a grand total of 98+25=123.
			Choisit('f',2,2,2,5,5);
			Assert.Equal("25",Texte("labelSTotal2"));
			Assert.Equal("123",Texte("labelSTotal"));
		}

		[Fact]
		public void LaPartieFinitAprèsTreizeChoix()
		{
			NouvellePartie();
			// Thirteen keys, one per box, each pressed after its own turn. Only the first turn
			// starts from the throw 1 the new game left rolling.
			foreach (char touche in "123456bfkyhpg")
			{
				Assert.Equal(touche=='1'?"Lancé de dés n°1 [Suite (F8)]...":"Relancez les dés [Suite (F8)]...",Statut());
				Choisit(touche,1,2,3,4,5);
			}
			Assert.Equal("Partie terminée [Nouvelle partie (F12)].",Statut());
			// With 1,2,3,4,5 the upper boxes give 1+2+3+4+5+0=15 and no bonus, so the lower boxes
			// hold the other 85.
			Assert.Equal("100",Texte("labelSTotal"));
			Assert.False(Champ<Button>("buttonSuite").Enabled);
			// Once the game has ended, Suite starts no throw.
			Suite();
			Assert.False(Lance());
		}
	}
}
