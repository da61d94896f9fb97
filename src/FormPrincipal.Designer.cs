namespace QBBattle {
    public partial class FormPrincipal : System.Windows.Forms.Form {
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem musicMenu;
        private System.Windows.Forms.ToolStripMenuItem bgm1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bgm2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bgm3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem offToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewRankingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem difficultyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defensiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offensiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem balancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cPUSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ultraFastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomMusicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arcadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fastTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skipTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem challengeModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamBattleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem team1pVsComToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem team1pVs2pToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamComVsComToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showDescriptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trainingModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tournamentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freeBattleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versusModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tournamentModeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem watchModeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem trueVersusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamTrueVersusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drakeTournamentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tagBattleModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freeBattleTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versusModeTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem watchModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineMatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleModeOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tagBattleOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blindSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tagTournamentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tagTrueVersusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiplayerBattleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiplayerFreeBattleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freeBattle2Vs1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freeBattle1vs2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versusModeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem versusMode2Vs1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versusMode1Vs2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem storyModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveReplaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save01ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save02ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save03ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save04ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save05ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save06ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save07ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save08ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save09ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem save10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadReplaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load01ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load02ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load03ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load04ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load05ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load06ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load07ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load08ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load09ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem load10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reverseImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lockXPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testConnectionToolStripMenuItem;
        public int dificultad;
        private System.Windows.Forms.ToolStripMenuItem challengeSingleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem challengeTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem challengeTeamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem españolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutorialModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalConceptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basicManeuversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedManeuversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evasionManeuversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem specialManeuversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bonusToAttacksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uniqueOutcomesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extendedRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extendedRangeSpecialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem characterMechanicsToolStripMenuItem;

		private static string rutaDirectorio;
        
        private Org.Mentalis.Multimedia.MediaFile reproductor2;
        private System.Media.SoundPlayer sonidos;
        
        private Org.Mentalis.Multimedia.MediaFile[] reproductor3;
        private int numeroReproduccionSonido;
        
        private string[] listaPersonajes;
        private string[] rutaPersonajes;
        private int numeroPersonajes;
        private int numeroRuta;
        private bool debug;
        private bool soundFix;
        
        public int cpuSpeed;
        
        private int musicaSeleccionada;
        private int textSpeed;
        private int quickSelect;
        private int blindSelect;
        private int showMoves;
        
        private int antiguoWidth;
        private int antiguoHeight;
        private int diferenciaWidth;
        private int diferenciaHeight;
        private int originalWidth;
        private int originalHeight;
        
        private string[,] maneuverList = new string[118,8];
        private int numeroManeuver;
        private string version;
        private int numeroGlosario;
        private int maximoPersonajes;
        
        private int volumenMusica;
        private int reverseImages;
        private int language;
        private string idioma;
        private string nombreLenguaje;
        private int lockExperience;
        
        private string[] participantesTorneo;
        private string[] ganadoresTorneo;
        private int[]    resultadosTorneo;
        private int combateTorneo;
        private string[] rutaCombates;
        
        private string personajeArcade;
        private int combateArcade;
        private int[] experienciaRivalChallenge;
        private int[,] mejorasChallenge;
        private int[] rivalExtraBpChallenge;
        private string[] personajesChallenge;
        private int variacion;
        private string[,] personajesRounds;
        private int[,] ordenTeamRounds;
        private int[] bpJugadores;
        
        private int combateTeam;
        private string[,] componenteEquipos;
        private string[] equiposCombate;
        
        private int modoJuego;
        private int[] configuracionPrograma;
        private int[] configuracionPersonajes;
        private string[] configuracionListaPersonajes;
        
        private string[,] sourcesMusica;
        private string faseMusica;
        
        private string[] editEquipos;
        private string[,,,] playerEquipos;
        private string[,]   finalEquipos;
        
        private string[] editParejas;
        private string[,,] playerParejas;
        private string[,]   finalParejas;

 		private string[,] biosPersonajes = new string[141,5];
 		private string[] bannedPersonajes;
 		private string[] jefesTorneo;

 		private string jefeColdDrake;

        private string oponenteActual;
        private bool mandaDatos;
        private bool conectadoOnline;
        private bool modoOnline;
        private string datosParaMandar;
        private int puertoOnline;
        private string direccionOnline;
        private System.Net.Sockets.Socket mandador;
        private bool preparadoOnline;
        private string datosRecibidos;
        private int semaforoMultiCharacter;
        
        private bool reverseChild;
        private bool mandaOk;
        private bool recibeOk;
        
        private int combateHistoria;
        private string[] informacionCombate;
        private string[] informacionTurnos;
        private string[] informacionTextoTurnos;
        private System.Windows.Forms.ToolStripMenuItem[] itemSaveReplays;
        private System.Windows.Forms.ToolStripMenuItem[] itemLoadReplays;
        
        private string antiguaCancion;
        
        private int completedTutorial;
        private string[,] tutoriales = new string[41,6];
        private int[] divisionesTutorial;
        private string[] nombrePersonajesTutorial;
        private int[] divisionesPersonajesTutorial;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {        	
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }       
    }
}
