/*
 * Builds the main MDI window's menu bar, with its nested submenus, default checkmarks, disabled
 * tutorial entries, and each item's Click handler.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Media;
using System.Resources;

namespace QBBattle
{
	public partial class FormPrincipal : Form
	{
		/// <summary>
		/// Layout stays suspended while the items are added. Several items share one handler, such
		/// as the music, difficulty, speed and replay slots, so that handler must tell them apart
		/// by sender.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrincipal));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();

			this.arcadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.storyModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.singleModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.freeBattleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versusModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tournamentModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.watchModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.trueVersusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.teamBattleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.team1pVsComToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.team1pVs2pToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tournamentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.drakeTournamentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.teamComVsComToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.teamTrueVersusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tagBattleModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

			this.freeBattleTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versusModeTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tagTournamentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.watchModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tagTrueVersusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.multiplayerBattleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.multiplayerFreeBattleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.freeBattle2Vs1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.freeBattle1vs2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versusModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.versusMode2Vs1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versusMode1Vs2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onlineMatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.singleModeOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tagBattleOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.challengeModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.challengeSingleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.challengeTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.challengeTeamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.trainingModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tutorialModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.generalConceptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.basicManeuversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.advancedManeuversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.evasionManeuversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.specialManeuversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bonusToAttacksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uniqueOutcomesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.extendedRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.extendedRangeSpecialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.characterMechanicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.viewRankingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.musicMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.bgm1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bgm2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bgm3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomMusicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.offToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.volumeControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.difficultyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defensiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.offensiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.balancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cPUSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.slowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ultraFastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.normalTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fastTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.skipTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quickSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.blindSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reverseImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lockXPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.replaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveReplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.save10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadReplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.load10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.españolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showDescriptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			
			// menuStrip
			
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenu,
			this.musicMenu,
			this.optionsToolStripMenuItem,
			this.replaysToolStripMenuItem,
			this.languageToolStripMenuItem,
			this.helpMenu});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(984, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "MenuStrip";
			
			// fileMenu
			
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.arcadeToolStripMenuItem,
			this.storyModeToolStripMenuItem,
			this.singleModeToolStripMenuItem,
			this.teamBattleToolStripMenuItem,
			this.tagBattleModeToolStripMenuItem,
			this.multiplayerBattleToolStripMenuItem,
			this.onlineMatchToolStripMenuItem,
			this.challengeModeToolStripMenuItem,
			this.trainingModeToolStripMenuItem,
			this.tutorialModeToolStripMenuItem,
			this.toolStripSeparator2,
			this.viewRankingToolStripMenuItem,
			this.dataModeToolStripMenuItem,
			this.toolStripSeparator3,
			this.exitToolStripMenuItem});
			this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(50, 20);
			this.fileMenu.Text = "&Game";
			
			// arcadeToolStripMenuItem
			
			this.arcadeToolStripMenuItem.Name = "arcadeToolStripMenuItem";
			this.arcadeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.arcadeToolStripMenuItem.Text = "&Arcade Mode";
			this.arcadeToolStripMenuItem.Click += new System.EventHandler(this.arcadeToolStripMenuItem_Click);
			
			// storyModeToolStripMenuItem
			
			this.storyModeToolStripMenuItem.Name = "storyModeToolStripMenuItem";
			this.storyModeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.storyModeToolStripMenuItem.Text = "Story Mode";
			this.storyModeToolStripMenuItem.Click += new System.EventHandler(this.storyModeToolStripMenuItem_Click);
			
			// singleModeToolStripMenuItem
			
			this.singleModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.freeBattleToolStripMenuItem,
			this.versusModeToolStripMenuItem,
			this.tournamentModeToolStripMenuItem1,
			this.watchModeToolStripMenuItem1,
			this.trueVersusToolStripMenuItem});
			this.singleModeToolStripMenuItem.Name = "singleModeToolStripMenuItem";
			this.singleModeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.singleModeToolStripMenuItem.Text = "&Single Mode";
			
			// freeBattleToolStripMenuItem
			
			this.freeBattleToolStripMenuItem.Name = "freeBattleToolStripMenuItem";
			this.freeBattleToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.freeBattleToolStripMenuItem.Text = "Free Battle";
			this.freeBattleToolStripMenuItem.Click += new System.EventHandler(this.freeBattleToolStripMenuItem_Click);
			
			// versusModeToolStripMenuItem
			
			this.versusModeToolStripMenuItem.Name = "versusModeToolStripMenuItem";
			this.versusModeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.versusModeToolStripMenuItem.Text = "Versus Mode";
			this.versusModeToolStripMenuItem.Click += new System.EventHandler(this.versusModeStripMenuItem_Click);
			
			// tournamentModeToolStripMenuItem1
			
			this.tournamentModeToolStripMenuItem1.Name = "tournamentModeToolStripMenuItem1";
			this.tournamentModeToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
			this.tournamentModeToolStripMenuItem1.Text = "Tournament";
			this.tournamentModeToolStripMenuItem1.Click += new System.EventHandler(this.tournamentModeToolStripMenuItem_Click);
			
			// watchModeToolStripMenuItem1
			
			this.watchModeToolStripMenuItem1.Name = "watchModeToolStripMenuItem1";
			this.watchModeToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
			this.watchModeToolStripMenuItem1.Text = "Watch Mode";
			this.watchModeToolStripMenuItem1.Click += new System.EventHandler(this.watchModeToolStripMenuItem_Click);
			
			// trueVersusToolStripMenuItem
			
			this.trueVersusToolStripMenuItem.Name = "trueVersusToolStripMenuItem";
			this.trueVersusToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.trueVersusToolStripMenuItem.Text = "True Versus";
			this.trueVersusToolStripMenuItem.Click += new System.EventHandler(this.trueVersusToolStripMenuItem_Click);

			// teamBattleToolStripMenuItem

			this.teamBattleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.team1pVsComToolStripMenuItem,
			this.team1pVs2pToolStripMenuItem,
			this.tournamentToolStripMenuItem,
			this.drakeTournamentToolStripMenuItem,
			this.teamComVsComToolStripMenuItem,
			this.teamTrueVersusToolStripMenuItem});
			this.teamBattleToolStripMenuItem.Name = "teamBattleToolStripMenuItem";
			this.teamBattleToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.teamBattleToolStripMenuItem.Text = "Tea&m Battle Mode";
			
			// team1pVsComToolStripMenuItem
			
			this.team1pVsComToolStripMenuItem.Name = "team1pVsComToolStripMenuItem";
			this.team1pVsComToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.team1pVsComToolStripMenuItem.Text = "Free Battle";
			this.team1pVsComToolStripMenuItem.Click += new System.EventHandler(this.team1pVsComToolStripMenuItem_Click);
			
			// team1pVs2pToolStripMenuItem
			
			this.team1pVs2pToolStripMenuItem.Name = "team1pVs2pToolStripMenuItem";
			this.team1pVs2pToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.team1pVs2pToolStripMenuItem.Text = "Versus Mode";
			this.team1pVs2pToolStripMenuItem.Click += new System.EventHandler(this.team1pVs2pToolStripMenuItem_Click);
			
			// tournamentToolStripMenuItem
			
			this.tournamentToolStripMenuItem.Name = "tournamentToolStripMenuItem";
			this.tournamentToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.tournamentToolStripMenuItem.Text = "QB Tournament";
			this.tournamentToolStripMenuItem.Click += new System.EventHandler(this.tournamentToolStripMenuItem_Click);
			
			// drakeTournamentToolStripMenuItem
			
			this.drakeTournamentToolStripMenuItem.Name = "drakeTournamentToolStripMenuItem";
			this.drakeTournamentToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.drakeTournamentToolStripMenuItem.Text = "Drake Tournament";
			this.drakeTournamentToolStripMenuItem.Click += new System.EventHandler(this.drakeTournamentToolStripMenuItem_Click);
			
			// teamComVsComToolStripMenuItem
			
			this.teamComVsComToolStripMenuItem.Name = "teamComVsComToolStripMenuItem";
			this.teamComVsComToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.teamComVsComToolStripMenuItem.Text = "Watch Mode";
			this.teamComVsComToolStripMenuItem.Click += new System.EventHandler(this.teamComVsComToolStripMenuItem_Click);
			
			// teamTrueVersusToolStripMenuItem
			
			this.teamTrueVersusToolStripMenuItem.Name = "teamTrueVersusToolStripMenuItem";
			this.teamTrueVersusToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.teamTrueVersusToolStripMenuItem.Text = "True Versus";
			this.teamTrueVersusToolStripMenuItem.Click += new System.EventHandler(this.teamTrueVersusToolStripMenuItem_Click);

			// tagBattleModeToolStripMenuItem

			this.tagBattleModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.freeBattleTagToolStripMenuItem,
			this.versusModeTagToolStripMenuItem,
			this.tagTournamentToolStripMenuItem,
			this.watchModeToolStripMenuItem,
			this.tagTrueVersusToolStripMenuItem});
			this.tagBattleModeToolStripMenuItem.Name = "tagBattleModeToolStripMenuItem";
			this.tagBattleModeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.tagBattleModeToolStripMenuItem.Text = "Ta&g Battle Mode";
			
			// freeBattleTagToolStripMenuItem
			
			this.freeBattleTagToolStripMenuItem.Name = "freeBattleTagToolStripMenuItem";
			this.freeBattleTagToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.freeBattleTagToolStripMenuItem.Text = "Free Battle";
			this.freeBattleTagToolStripMenuItem.Click += new System.EventHandler(this.freeBattleTagToolStripMenuItem_Click);
			
			// versusModeTagToolStripMenuItem
			
			this.versusModeTagToolStripMenuItem.Name = "versusModeTagToolStripMenuItem";
			this.versusModeTagToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.versusModeTagToolStripMenuItem.Text = "Versus Mode";
			this.versusModeTagToolStripMenuItem.Click += new System.EventHandler(this.versusModeTagToolStripMenuItem_Click);
			
			// tagTournamentToolStripMenuItem
			
			this.tagTournamentToolStripMenuItem.Name = "tagTournamentToolStripMenuItem";
			this.tagTournamentToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.tagTournamentToolStripMenuItem.Text = "Tournament";
			this.tagTournamentToolStripMenuItem.Click += new System.EventHandler(this.tagTournamentToolStripMenuItem_Click);
			
			// watchModeToolStripMenuItem
			
			this.watchModeToolStripMenuItem.Name = "watchModeToolStripMenuItem";
			this.watchModeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.watchModeToolStripMenuItem.Text = "Watch Mode";
			this.watchModeToolStripMenuItem.Click += new System.EventHandler(this.watchModeToolStripMenuItem_Click_1);
			
			// tagTrueVersusToolStripMenuItem
			
			this.tagTrueVersusToolStripMenuItem.Name = "tagTrueVersusToolStripMenuItem";
			this.tagTrueVersusToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.tagTrueVersusToolStripMenuItem.Text = "True Versus";
			this.tagTrueVersusToolStripMenuItem.Click += new System.EventHandler(this.tagTrueVersusToolStripMenuItem_Click);

			// multiplayerBattleToolStripMenuItem

			this.multiplayerBattleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.multiplayerFreeBattleToolStripMenuItem,
			this.versusModeToolStripMenuItem1});
			this.multiplayerBattleToolStripMenuItem.Name = "multiplayerBattleToolStripMenuItem";
			this.multiplayerBattleToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.multiplayerBattleToolStripMenuItem.Text = "Multipla&yer Battle";
			
			// multiplayerFreeBattleToolStripMenuItem
			
			this.multiplayerFreeBattleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.freeBattle2Vs1ToolStripMenuItem,
			this.freeBattle1vs2ToolStripMenuItem});
			this.multiplayerFreeBattleToolStripMenuItem.Name = "multiplayerFreeBattleToolStripMenuItem";
			this.multiplayerFreeBattleToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.multiplayerFreeBattleToolStripMenuItem.Text = "Free Battle";
			
			// freeBattle2Vs1ToolStripMenuItem
			
			this.freeBattle2Vs1ToolStripMenuItem.Name = "freeBattle2Vs1ToolStripMenuItem";
			this.freeBattle2Vs1ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.freeBattle2Vs1ToolStripMenuItem.Text = "2 vs 1";
			this.freeBattle2Vs1ToolStripMenuItem.Click += new System.EventHandler(this.freeBattle2Vs1ToolStripMenuItem_Click);
			
			// freeBattle1vs2ToolStripMenuItem
			
			this.freeBattle1vs2ToolStripMenuItem.Name = "freeBattle1vs2ToolStripMenuItem";
			this.freeBattle1vs2ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.freeBattle1vs2ToolStripMenuItem.Text = "1 vs 2";
			this.freeBattle1vs2ToolStripMenuItem.Click += new System.EventHandler(this.freeBattle1vs2ToolStripMenuItem_Click);
			
			// versusModeToolStripMenuItem1
			
			this.versusModeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.versusMode2Vs1ToolStripMenuItem,
			this.versusMode1Vs2ToolStripMenuItem});
			this.versusModeToolStripMenuItem1.Name = "versusModeToolStripMenuItem1";
			this.versusModeToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
			this.versusModeToolStripMenuItem1.Text = "Versus Mode";
			
			// versusMode2Vs1ToolStripMenuItem
			
			this.versusMode2Vs1ToolStripMenuItem.Name = "versusMode2Vs1ToolStripMenuItem";
			this.versusMode2Vs1ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.versusMode2Vs1ToolStripMenuItem.Text = "2 vs 1";
			this.versusMode2Vs1ToolStripMenuItem.Click += new System.EventHandler(this.versusMode2Vs1ToolStripMenuItem_Click);
			
			// versusMode1Vs2ToolStripMenuItem
			
			this.versusMode1Vs2ToolStripMenuItem.Name = "versusMode1Vs2ToolStripMenuItem";
			this.versusMode1Vs2ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.versusMode1Vs2ToolStripMenuItem.Text = "1 vs 2";
			this.versusMode1Vs2ToolStripMenuItem.Click += new System.EventHandler(this.versusMode1Vs2ToolStripMenuItem_Click);
			
			// onlineMatchToolStripMenuItem
			
			this.onlineMatchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.singleModeOnlineToolStripMenuItem,
			this.tagBattleOnlineToolStripMenuItem,
			this.testConnectionToolStripMenuItem});
			this.onlineMatchToolStripMenuItem.Name = "onlineMatchToolStripMenuItem";
			this.onlineMatchToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.onlineMatchToolStripMenuItem.Text = "&Online Match";
			
			// singleModeOnlineToolStripMenuItem
			
			this.singleModeOnlineToolStripMenuItem.Name = "singleModeOnlineToolStripMenuItem";
			this.singleModeOnlineToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.singleModeOnlineToolStripMenuItem.Text = "Single Mode";
			this.singleModeOnlineToolStripMenuItem.Click += new System.EventHandler(this.singleModeOnlineToolStripMenuItem_Click);
			
			// tagBattleOnlineToolStripMenuItem
			
			this.tagBattleOnlineToolStripMenuItem.Name = "tagBattleOnlineToolStripMenuItem";
			this.tagBattleOnlineToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.tagBattleOnlineToolStripMenuItem.Text = "Tag Battle";
			this.tagBattleOnlineToolStripMenuItem.Click += new System.EventHandler(this.tagBattleOnlineToolStripMenuItem_Click);
			
			// testConnectionToolStripMenuItem
			
			this.testConnectionToolStripMenuItem.Name = "testConnectionToolStripMenuItem";
			this.testConnectionToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.testConnectionToolStripMenuItem.Text = "Test Connection";
			this.testConnectionToolStripMenuItem.Click += new System.EventHandler(this.testConnectionToolStripMenuItem_Click);
			
			// challengeModeToolStripMenuItem
			this.challengeModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.challengeSingleToolStripMenuItem,
			this.challengeTagToolStripMenuItem,
			this.challengeTeamToolStripMenuItem});
			this.challengeModeToolStripMenuItem.Name = "challengeModeToolStripMenuItem";
			this.challengeModeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.challengeModeToolStripMenuItem.Text = "&Challenge Mode";
			
			// challengeSingleToolStripMenuItem
			
			this.challengeSingleToolStripMenuItem.Name = "challengeSingleToolStripMenuItem";
			this.challengeSingleToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.challengeSingleToolStripMenuItem.Text = "Single";
			this.challengeSingleToolStripMenuItem.Click += new System.EventHandler(this.challengeSingleToolStripMenuItem_Click);
			
			// challengeTagToolStripMenuItem
			
			this.challengeTagToolStripMenuItem.Name = "challengeTagToolStripMenuItem";
			this.challengeTagToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.challengeTagToolStripMenuItem.Text = "Tag";
			this.challengeTagToolStripMenuItem.Click += new System.EventHandler(this.challengeTagToolStripMenuItem_Click);
			
			// challengeTeamToolStripMenuItem
			
			this.challengeTeamToolStripMenuItem.Name = "challengeTeamToolStripMenuItem";
			this.challengeTeamToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.challengeTeamToolStripMenuItem.Text = "Team";
			this.challengeTeamToolStripMenuItem.Visible = false;
			this.challengeTeamToolStripMenuItem.Click += new System.EventHandler(this.challengeTeamToolStripMenuItem_Click);
			
			// trainingModeToolStripMenuItem
			
			this.trainingModeToolStripMenuItem.Name = "trainingModeToolStripMenuItem";
			this.trainingModeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.trainingModeToolStripMenuItem.Text = "Trai&ning Mode";
			this.trainingModeToolStripMenuItem.Click += new System.EventHandler(this.trainingModeToolStripMenuItem_Click);
			
			// tutorialModeToolStripMenuItem
			this.tutorialModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.generalConceptsToolStripMenuItem,
			this.characterMechanicsToolStripMenuItem});
			this.tutorialModeToolStripMenuItem.Name = "tutorialModeToolStripMenuItem";
			this.tutorialModeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.tutorialModeToolStripMenuItem.Text = "Tutorial Mode";
			
			// generalConceptsToolStripMenuItem
			this.generalConceptsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.basicManeuversToolStripMenuItem,
			this.advancedManeuversToolStripMenuItem,
			this.evasionManeuversToolStripMenuItem,
			this.specialManeuversToolStripMenuItem,
			this.bonusToAttacksToolStripMenuItem,
			this.uniqueOutcomesToolStripMenuItem,
			this.extendedRangeToolStripMenuItem,
			this.extendedRangeSpecialToolStripMenuItem});
			this.generalConceptsToolStripMenuItem.Name = "generalConceptsToolStripMenuItem";
			this.generalConceptsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.generalConceptsToolStripMenuItem.Text = "General Concepts";
			
			// basicManeuversToolStripMenuItem
			this.basicManeuversToolStripMenuItem.Name = "basicManeuversToolStripMenuItem";
			this.basicManeuversToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.basicManeuversToolStripMenuItem.Text = "Basic Maneuvers";
			this.basicManeuversToolStripMenuItem.Click += new System.EventHandler(this.basicManeuversToolStripMenuItem_Click);
			
			// advancedManeuversToolStripMenuItem
			this.advancedManeuversToolStripMenuItem.Enabled = false;
			this.advancedManeuversToolStripMenuItem.Name = "advancedManeuversToolStripMenuItem";
			this.advancedManeuversToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.advancedManeuversToolStripMenuItem.Text = "Advanced Maneuvers";
			this.advancedManeuversToolStripMenuItem.Click += new System.EventHandler(this.advancedManeuversToolStripMenuItem_Click);
			
			// evasionManeuversToolStripMenuItem
			this.evasionManeuversToolStripMenuItem.Enabled = false;
			this.evasionManeuversToolStripMenuItem.Name = "evasionManeuversToolStripMenuItem";
			this.evasionManeuversToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.evasionManeuversToolStripMenuItem.Text = "Evasion Maneuvers";
			this.evasionManeuversToolStripMenuItem.Click += new System.EventHandler(this.evasionManeuversToolStripMenuItem_Click);
			
			// specialManeuversToolStripMenuItem
			this.specialManeuversToolStripMenuItem.Enabled = false;
			this.specialManeuversToolStripMenuItem.Name = "specialManeuversToolStripMenuItem";
			this.specialManeuversToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.specialManeuversToolStripMenuItem.Text = "Special Maneuvers";
			this.specialManeuversToolStripMenuItem.Click += new System.EventHandler(this.specialManeuversToolStripMenuItem_Click);

			// bonusToAttacksToolStripMenuItem
			this.bonusToAttacksToolStripMenuItem.Enabled = false;
			this.bonusToAttacksToolStripMenuItem.Name = "bonusToAttacksToolStripMenuItem";
			this.bonusToAttacksToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.bonusToAttacksToolStripMenuItem.Text = "Bonus to Attacks";
			this.bonusToAttacksToolStripMenuItem.Click += new System.EventHandler(this.bonusToAttacksToolStripMenuItem_Click);

			// uniqueOutcomesToolStripMenuItem
			this.uniqueOutcomesToolStripMenuItem.Enabled = false;
			this.uniqueOutcomesToolStripMenuItem.Name = "uniqueOutcomesToolStripMenuItem";
			this.uniqueOutcomesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.uniqueOutcomesToolStripMenuItem.Text = "Unique Outcomes";
			this.uniqueOutcomesToolStripMenuItem.Click += new System.EventHandler(this.uniqueOutcomesToolStripMenuItem_Click);
			
			// extendedRangeToolStripMenuItem
			this.extendedRangeToolStripMenuItem.Enabled = false;
			this.extendedRangeToolStripMenuItem.Name = "extendedRangeToolStripMenuItem";
			this.extendedRangeToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.extendedRangeToolStripMenuItem.Text = "Extended Range";
			this.extendedRangeToolStripMenuItem.Click += new System.EventHandler(this.extendedRangeToolStripMenuItem_Click);
			
			// extendedRangeSpecialToolStripMenuItem
			this.extendedRangeSpecialToolStripMenuItem.Enabled = false;
			this.extendedRangeSpecialToolStripMenuItem.Name = "extendedRangeSpecialToolStripMenuItem";
			this.extendedRangeSpecialToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.extendedRangeSpecialToolStripMenuItem.Text = "Extended Range Special";
			this.extendedRangeSpecialToolStripMenuItem.Click += new System.EventHandler(this.extendedRangeSpecialToolStripMenuItem_Click);
			
			// characterMechanicsToolStripMenuItem
			this.characterMechanicsToolStripMenuItem.Enabled = false;
			this.characterMechanicsToolStripMenuItem.Name = "characterMechanicsToolStripMenuItem";
			this.characterMechanicsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.characterMechanicsToolStripMenuItem.Text = "Character Mechanics";
			this.characterMechanicsToolStripMenuItem.Click += new System.EventHandler(this.characterMechanicsToolStripMenuItem_Click);
			
			// toolStripSeparator2
			
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
			
			// viewRankingToolStripMenuItem
			
			this.viewRankingToolStripMenuItem.Name = "viewRankingToolStripMenuItem";
			this.viewRankingToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.viewRankingToolStripMenuItem.Text = "View &Ranking";
			this.viewRankingToolStripMenuItem.Click += new System.EventHandler(this.viewRankingToolStripMenuItem_Click);
			
			// dataModeToolStripMenuItem
			
			this.dataModeToolStripMenuItem.Name = "dataModeToolStripMenuItem";
			this.dataModeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.dataModeToolStripMenuItem.Text = "&Data Mode";
			this.dataModeToolStripMenuItem.Click += new System.EventHandler(this.dataModeToolStripMenuItem_Click);
			
			// toolStripSeparator3

			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(168, 6);

			// exitToolStripMenuItem

			this.exitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.exitToolStripMenuItem.Text = "&Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			
			// musicMenu
			
			this.musicMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bgm1ToolStripMenuItem,
			this.bgm2ToolStripMenuItem,
			this.bgm3ToolStripMenuItem,
			this.randomMusicToolStripMenuItem,
			this.toolStripSeparator1,
			this.offToolStripMenuItem,
			this.volumeControlToolStripMenuItem});
			this.musicMenu.Name = "musicMenu";
			this.musicMenu.Size = new System.Drawing.Size(51, 20);
			this.musicMenu.Text = "Music";
			
			// bgm1ToolStripMenuItem

			this.bgm1ToolStripMenuItem.Checked = true;
			this.bgm1ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.bgm1ToolStripMenuItem.Name = "bgm1ToolStripMenuItem";
			this.bgm1ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.bgm1ToolStripMenuItem.Text = "BGM 1";
			this.bgm1ToolStripMenuItem.Click += new System.EventHandler(this.bgmToolStripMenuItem_Click);
			
			// bgm2ToolStripMenuItem

			this.bgm2ToolStripMenuItem.Name = "bgm2ToolStripMenuItem";
			this.bgm2ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.bgm2ToolStripMenuItem.Text = "BGM 2";
			this.bgm2ToolStripMenuItem.Click += new System.EventHandler(this.bgmToolStripMenuItem_Click);
			
			// bgm3ToolStripMenuItem

			this.bgm3ToolStripMenuItem.Name = "bgm3ToolStripMenuItem";
			this.bgm3ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.bgm3ToolStripMenuItem.Text = "BGM 3";
			this.bgm3ToolStripMenuItem.Click += new System.EventHandler(this.bgmToolStripMenuItem_Click);
			
			// randomMusicToolStripMenuItem

			this.randomMusicToolStripMenuItem.Name = "randomMusicToolStripMenuItem";
			this.randomMusicToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.randomMusicToolStripMenuItem.Text = "Random";
			this.randomMusicToolStripMenuItem.Click += new System.EventHandler(this.bgmToolStripMenuItem_Click);
			
			// toolStripSeparator1

			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
			
			// offToolStripMenuItem

			this.offToolStripMenuItem.Name = "offToolStripMenuItem";
			this.offToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.offToolStripMenuItem.Text = "Off";
			this.offToolStripMenuItem.Click += new System.EventHandler(this.bgmToolStripMenuItem_Click);
			
			// volumeControlToolStripMenuItem

			this.volumeControlToolStripMenuItem.Name = "volumeControlToolStripMenuItem";
			this.volumeControlToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.volumeControlToolStripMenuItem.Text = "Volume Control";
			this.volumeControlToolStripMenuItem.Click += new System.EventHandler(this.volumeControlToolStripMenuItem_Click);
			
			// optionsToolStripMenuItem
			
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.difficultyToolStripMenuItem,
			this.cPUSpeedToolStripMenuItem,
			this.textSpeedToolStripMenuItem,
			this.quickSelectToolStripMenuItem,
			this.blindSelectToolStripMenuItem,
			this.reverseImagesToolStripMenuItem,
			this.lockXPToolStripMenuItem,
			this.pauseToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.optionsToolStripMenuItem.Text = "Options";
			
			// difficultyToolStripMenuItem
			
			this.difficultyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.randomToolStripMenuItem,
			this.defensiveToolStripMenuItem,
			this.offensiveToolStripMenuItem,
			this.balancedToolStripMenuItem});
			this.difficultyToolStripMenuItem.Name = "difficultyToolStripMenuItem";
			this.difficultyToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.difficultyToolStripMenuItem.Text = "Difficulty";
			
			// randomToolStripMenuItem
			
			this.randomToolStripMenuItem.Checked = true;
			this.randomToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.randomToolStripMenuItem.Name = "randomToolStripMenuItem";
			this.randomToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.randomToolStripMenuItem.Text = "Random";
			this.randomToolStripMenuItem.Click += new System.EventHandler(this.difficultyToolStripMenuItem_Click);
			
			// defensiveToolStripMenuItem
			
			this.defensiveToolStripMenuItem.Name = "defensiveToolStripMenuItem";
			this.defensiveToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.defensiveToolStripMenuItem.Text = "Defensive";
			this.defensiveToolStripMenuItem.Click += new System.EventHandler(this.difficultyToolStripMenuItem_Click);
			
			// offensiveToolStripMenuItem
			
			this.offensiveToolStripMenuItem.Name = "offensiveToolStripMenuItem";
			this.offensiveToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.offensiveToolStripMenuItem.Text = "Offensive";
			this.offensiveToolStripMenuItem.Click += new System.EventHandler(this.difficultyToolStripMenuItem_Click);
			
			// balancedToolStripMenuItem
			
			this.balancedToolStripMenuItem.Name = "balancedToolStripMenuItem";
			this.balancedToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.balancedToolStripMenuItem.Text = "Balanced";
			this.balancedToolStripMenuItem.Click += new System.EventHandler(this.difficultyToolStripMenuItem_Click);
			
			// cPUSpeedToolStripMenuItem
			
			this.cPUSpeedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.slowToolStripMenuItem,
			this.normalToolStripMenuItem,
			this.fastToolStripMenuItem,
			this.ultraFastToolStripMenuItem});
			this.cPUSpeedToolStripMenuItem.Name = "cPUSpeedToolStripMenuItem";
			this.cPUSpeedToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.cPUSpeedToolStripMenuItem.Text = "CPU Speed";
			
			// slowToolStripMenuItem
			
			this.slowToolStripMenuItem.Name = "slowToolStripMenuItem";
			this.slowToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.slowToolStripMenuItem.Text = "Slow";
			this.slowToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
			
			// normalToolStripMenuItem
			
			this.normalToolStripMenuItem.Checked = true;
			this.normalToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
			this.normalToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.normalToolStripMenuItem.Text = "Normal";
			this.normalToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
			
			// fastToolStripMenuItem
			
			this.fastToolStripMenuItem.Name = "fastToolStripMenuItem";
			this.fastToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.fastToolStripMenuItem.Text = "Fast";
			this.fastToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
			
			// ultraFastToolStripMenuItem
			
			this.ultraFastToolStripMenuItem.Name = "ultraFastToolStripMenuItem";
			this.ultraFastToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.ultraFastToolStripMenuItem.Text = "Ultra-fast";
			this.ultraFastToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
			
			// textSpeedToolStripMenuItem
			
			this.textSpeedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.normalTextToolStripMenuItem,
			this.fastTextToolStripMenuItem,
			this.skipTextToolStripMenuItem});
			this.textSpeedToolStripMenuItem.Name = "textSpeedToolStripMenuItem";
			this.textSpeedToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.textSpeedToolStripMenuItem.Text = "Text Speed";
			
			// normalTextToolStripMenuItem
			
			this.normalTextToolStripMenuItem.Name = "normalTextToolStripMenuItem";
			this.normalTextToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.normalTextToolStripMenuItem.Text = "Normal";
			this.normalTextToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
			
			// fastTextToolStripMenuItem
			
			this.fastTextToolStripMenuItem.Name = "fastTextToolStripMenuItem";
			this.fastTextToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.fastTextToolStripMenuItem.Text = "Fast";
			this.fastTextToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
			
			// skipTextToolStripMenuItem
			
			this.skipTextToolStripMenuItem.Name = "skipTextToolStripMenuItem";
			this.skipTextToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.skipTextToolStripMenuItem.Text = "Skip";
			this.skipTextToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
			
			// quickSelectToolStripMenuItem
			
			this.quickSelectToolStripMenuItem.Name = "quickSelectToolStripMenuItem";
			this.quickSelectToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.quickSelectToolStripMenuItem.Text = "Quick Select";
			this.quickSelectToolStripMenuItem.Click += new System.EventHandler(this.quickSelectToolStripMenuItem_Click);
			
			// blindSelectToolStripMenuItem
			
			this.blindSelectToolStripMenuItem.Name = "blindSelectToolStripMenuItem";
			this.blindSelectToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.blindSelectToolStripMenuItem.Text = "Blind Select";
			this.blindSelectToolStripMenuItem.Click += new System.EventHandler(this.blindSelectToolStripMenuItem_Click);
			
			// reverseImagesToolStripMenuItem
			
			this.reverseImagesToolStripMenuItem.Name = "reverseImagesToolStripMenuItem";
			this.reverseImagesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.reverseImagesToolStripMenuItem.Text = "Reverse Images";
			this.reverseImagesToolStripMenuItem.Click += new System.EventHandler(this.reverseImagesToolStripMenuItem_Click);
			
			// lockXPToolStripMenuItem
			
			this.lockXPToolStripMenuItem.Name = "lockXPToolStripMenuItem";
			this.lockXPToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.lockXPToolStripMenuItem.Text = "Lock XP";
			this.lockXPToolStripMenuItem.Click += new System.EventHandler(this.lockXPToolStripMenuItem_Click);
			
			// pauseToolStripMenuItem
			
			this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
			this.pauseToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.pauseToolStripMenuItem.Text = "Pause";
			this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
			
			// replaysToolStripMenuItem
			
			this.replaysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.saveReplaysToolStripMenuItem,
			this.loadReplaysToolStripMenuItem});
			this.replaysToolStripMenuItem.Name = "replaysToolStripMenuItem";
			this.replaysToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.replaysToolStripMenuItem.Text = "Replays";
			
			// saveReplaysToolStripMenuItem
			
			this.saveReplaysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.save01ToolStripMenuItem,
			this.save02ToolStripMenuItem,
			this.save03ToolStripMenuItem,
			this.save04ToolStripMenuItem,
			this.save05ToolStripMenuItem,
			this.save06ToolStripMenuItem,
			this.save07ToolStripMenuItem,
			this.save08ToolStripMenuItem,
			this.save09ToolStripMenuItem,
			this.save10ToolStripMenuItem});
			this.saveReplaysToolStripMenuItem.Name = "saveReplaysToolStripMenuItem";
			this.saveReplaysToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
			this.saveReplaysToolStripMenuItem.Text = "Save Replay";
			
			// save01ToolStripMenuItem
			
			this.save01ToolStripMenuItem.Name = "save01ToolStripMenuItem";
			this.save01ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save01ToolStripMenuItem.Text = "01: Empty";
			this.save01ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save02ToolStripMenuItem
			
			this.save02ToolStripMenuItem.Name = "save02ToolStripMenuItem";
			this.save02ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save02ToolStripMenuItem.Text = "02: Empty";
			this.save02ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save03ToolStripMenuItem
			
			this.save03ToolStripMenuItem.Name = "save03ToolStripMenuItem";
			this.save03ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save03ToolStripMenuItem.Text = "03: Empty";
			this.save03ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save04ToolStripMenuItem
			
			this.save04ToolStripMenuItem.Name = "save04ToolStripMenuItem";
			this.save04ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save04ToolStripMenuItem.Text = "04: Empty";
			this.save04ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save05ToolStripMenuItem
			
			this.save05ToolStripMenuItem.Name = "save05ToolStripMenuItem";
			this.save05ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save05ToolStripMenuItem.Text = "05: Empty";
			this.save05ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save06ToolStripMenuItem
			
			this.save06ToolStripMenuItem.Name = "save06ToolStripMenuItem";
			this.save06ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save06ToolStripMenuItem.Text = "06: Empty";
			this.save06ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save07ToolStripMenuItem
			
			this.save07ToolStripMenuItem.Name = "save07ToolStripMenuItem";
			this.save07ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save07ToolStripMenuItem.Text = "07: Empty";
			this.save07ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save08ToolStripMenuItem
			
			this.save08ToolStripMenuItem.Name = "save08ToolStripMenuItem";
			this.save08ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save08ToolStripMenuItem.Text = "08: Empty";
			this.save08ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save09ToolStripMenuItem
			
			this.save09ToolStripMenuItem.Name = "save09ToolStripMenuItem";
			this.save09ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save09ToolStripMenuItem.Text = "09: Empty";
			this.save09ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// save10ToolStripMenuItem
			
			this.save10ToolStripMenuItem.Name = "save10ToolStripMenuItem";
			this.save10ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.save10ToolStripMenuItem.Text = "10: Empty";
			this.save10ToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			
			// loadReplaysToolStripMenuItem
			
			this.loadReplaysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.load01ToolStripMenuItem,
			this.load02ToolStripMenuItem,
			this.load03ToolStripMenuItem,
			this.load04ToolStripMenuItem,
			this.load05ToolStripMenuItem,
			this.load06ToolStripMenuItem,
			this.load07ToolStripMenuItem,
			this.load08ToolStripMenuItem,
			this.load09ToolStripMenuItem,
			this.load10ToolStripMenuItem});
			this.loadReplaysToolStripMenuItem.Name = "loadReplaysToolStripMenuItem";
			this.loadReplaysToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
			this.loadReplaysToolStripMenuItem.Text = "Load Replay";
			
			// load01ToolStripMenuItem
			
			this.load01ToolStripMenuItem.Name = "load01ToolStripMenuItem";
			this.load01ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load01ToolStripMenuItem.Text = "01: Empty";
			this.load01ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load02ToolStripMenuItem
			
			this.load02ToolStripMenuItem.Name = "load02ToolStripMenuItem";
			this.load02ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load02ToolStripMenuItem.Text = "02: Empty";
			this.load02ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load03ToolStripMenuItem
			
			this.load03ToolStripMenuItem.Name = "load03ToolStripMenuItem";
			this.load03ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load03ToolStripMenuItem.Text = "03: Empty";
			this.load03ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load04ToolStripMenuItem
			
			this.load04ToolStripMenuItem.Name = "load04ToolStripMenuItem";
			this.load04ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load04ToolStripMenuItem.Text = "04: Empty";
			this.load04ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load05ToolStripMenuItem
			
			this.load05ToolStripMenuItem.Name = "load05ToolStripMenuItem";
			this.load05ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load05ToolStripMenuItem.Text = "05: Empty";
			this.load05ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load06ToolStripMenuItem
			
			this.load06ToolStripMenuItem.Name = "load06ToolStripMenuItem";
			this.load06ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load06ToolStripMenuItem.Text = "06: Empty";
			this.load06ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load07ToolStripMenuItem
			
			this.load07ToolStripMenuItem.Name = "load07ToolStripMenuItem";
			this.load07ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load07ToolStripMenuItem.Text = "07: Empty";
			this.load07ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load08ToolStripMenuItem
			
			this.load08ToolStripMenuItem.Name = "load08ToolStripMenuItem";
			this.load08ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load08ToolStripMenuItem.Text = "08: Empty";
			this.load08ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load09ToolStripMenuItem
			
			this.load09ToolStripMenuItem.Name = "load09ToolStripMenuItem";
			this.load09ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load09ToolStripMenuItem.Text = "09: Empty";
			this.load09ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// load10ToolStripMenuItem
			
			this.load10ToolStripMenuItem.Name = "load10ToolStripMenuItem";
			this.load10ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.load10ToolStripMenuItem.Text = "10: Empty";
			this.load10ToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			
			// languageToolStripMenuItem
			
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.englishToolStripMenuItem,
			this.frenchToolStripMenuItem,
			this.españolToolStripMenuItem});
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			this.languageToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
			this.languageToolStripMenuItem.Text = "Language";
			
			// englishToolStripMenuItem

			this.englishToolStripMenuItem.Checked = true;
			this.englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.englishToolStripMenuItem.Text = "English";
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			
			// frenchToolStripMenuItem

			this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
			this.frenchToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.frenchToolStripMenuItem.Text = "Français";
			this.frenchToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			
			// españolToolStripMenuItem

			this.españolToolStripMenuItem.Name = "españolToolStripMenuItem";
			this.españolToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.españolToolStripMenuItem.Text = "Español";
			this.españolToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
			
			// helpMenu
			
			this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.contentsToolStripMenuItem,
			this.showDescriptionsToolStripMenuItem});
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Size = new System.Drawing.Size(44, 20);
			this.helpMenu.Text = "&Help";
			
			// contentsToolStripMenuItem

			this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			this.contentsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.contentsToolStripMenuItem.Text = "&About...";
			this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);

			// showDescriptionsToolStripMenuItem
			
			this.showDescriptionsToolStripMenuItem.Checked = true;
			this.showDescriptionsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showDescriptionsToolStripMenuItem.Name = "showDescriptionsToolStripMenuItem";
			this.showDescriptionsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.showDescriptionsToolStripMenuItem.Text = "Show descriptions";
			this.showDescriptionsToolStripMenuItem.Click += new System.EventHandler(this.showDescriptionsToolStripMenuItem_Click);
			
			// Form
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 741);
			this.Controls.Add(this.menuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip;
			this.MinimumSize = new System.Drawing.Size(1000, 700);
			this.Name = "FormPrincipal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "QB Battle";
			this.Resize += new System.EventHandler(this.FormPrincipal_Resize);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
