/*
 * Runs the arcade ladder screen. It shows eight stage panels, builds or reloads an eight-fighter
 * route, steps through a short reveal on a timer and then opens the next battle. The constructor
 * copies the roster and either generates the route with CreaRuta, which fills slots 0-5 through
 * LuchadorAleatorio, or copies a saved one. It then draws the first state, resizes the layout and
 * checks the route before starting the timer. Each tick advances estadoArcade, and CambiaEstado
 * either redraws through PonImagenes or, at state 2, calls EmpiezaSiguienteCombate, which opens
 * FormBatalla and closes this form. The MDI parent must be a FormPrincipal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace QBBattle
{
    public partial class FormArcade : Form
    {
        /// <summary>
        /// metodo FormArcade, for the class FormArcade
        /// </summary>
        public FormArcade(string[] lista, string miRuta, int miCombate, 
            string personaje, string[] rutaCombates, bool continua, int nuevoX, int nuevoY)
        {
            // InitializeComponent has to come first, because CargaVectores and every drawing step
            // below read the controls the designer creates.
            InitializeComponent();
            // The roster size is fixed at 300. The copy loop reads exactly that many entries, so
            // lista must hold at least 300 items or the loop throws IndexOutOfRangeException.
            cantidadPersonajes = 300;
            pictures = new PictureBox[8];
            grupos = new GroupBox[8];
            // The roster is copied entry by entry into a new array. Later changes to the caller's
            // array therefore do not reach LuchadorAleatorio or CompruebaRuta.
            listaPersonajes = new string[cantidadPersonajes]; 
            for (int i = 0; i < cantidadPersonajes; i++)
                listaPersonajes[i] = lista[i];
            ruta = new string[8];
            temporizador = new System.Timers.Timer();
            temporizador.Interval = 3000;
            // With the form as SynchronizingObject, Elapsed is marshalled onto the form's UI
            // thread. That lets OnTimedEvent change labels, pictures and forms directly.
            temporizador.SynchronizingObject = this;
            temporizador.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            temporizador.Stop();
            rutaDirectorio = miRuta;
            // CargaVectores must run before CambiaEstado, because PonImagenes indexes the pictures
            // and grupos arrays that it fills.
            CargaVectores();
            combate = miCombate;
            nombreJugador = personaje;
            continuando = continua;
            termina = false;
            // Only a fresh run at fight 0 generates a route. A continued run, or any start with
            // miCombate above 0, copies slots 0-7 from rutaCombates. For example, miCombate 3 with
            // continua false reuses the saved route.
            if (combate == 0 && !continuando)
            {
                CreaRuta();
            }
            else
            {
                // rutaCombates must hold at least eight entries. Slot 6 is the rival and slot 7
                // the boss, the same layout that CreaRuta produces.
                for (int i = 0; i < 8; i++)
                    ruta[i] = rutaCombates[i];
            }
            combate = miCombate;
            // State 0 plays an intro step that shows the ladder as it stood before this fight. A
            // continued run starts at state 1 and skips that step.
            estadoArcade = 0;
            if (continuando)
            {
                estadoArcade++;
            }
            // This first draw happens before CompruebaRuta. For a fresh route, combate drops to -1
            // here, so PonImagenes reads no portrait file yet and every panel gets the unknown
            // image.
            CambiaEstado();
            // CambiaTamanyo moves controls by offsets from where they already are. The label shift
            // that PonImagenes just made is therefore kept and added to.
            CambiaTamanyo(nuevoX, nuevoY);
            // Each tick advances estadoArcade by one, every 3000 ms. State 2 starts the battle, so
            // a fresh screen waits about 6 s and a continued one about 3 s.
            // The check runs before the timer starts, so no step is taken while its box is open. If
            // it sets termina, the first tick returns to the main screen instead of advancing.
            CompruebaRuta();
            temporizador.Start();
           
        }

        /// <summary>
        /// Metodo que comprueba que la ruta se puede empezar a jugar
        /// </summary>
        private void CompruebaRuta()
        {
            bool correcto = true;
            int cual = -1;
            string mensaje = "";
            // Scans all eight slots. cual ends as the highest index holding null or "None". A null
            // slot comes from LuchadorAleatorio when it had no candidate left to draw.
            for (int i = 0; i < 8; i ++)
            {
                if (ruta[i] == "None" || ruta[i] == null)
                {
                    correcto = false;
                    cual = i;
                }
            }
            if (!correcto)
            {
                // Only a gap among slots 0-5, the randomly drawn stages, selects this text. A gap
                // in slot 6 or 7 leaves mensaje as the empty string assigned above.
                if (cual < 6)
                {
                    mensaje = "Please add more characters to play with the character you chose.";
                }
                
            }
            // The roster check runs only when no slot is empty, and only for slots 6 and 7. On a
            // generated route, slots 0-5 were drawn from listaPersonajes. The rival and boss are
            // fixed names from CreaRuta's table, so they may be absent from it.
            if (correcto)
            {
                for (int i = 6; i < 8; i++)
                {
                    bool encontrado = false;
                    // This is a linear search over all 300 entries, comparing names exactly as
                    // stored and with case.
                    for (int j = 0; j < cantidadPersonajes; j++)
                    {
                        if (listaPersonajes[j] == ruta[i])
                            encontrado = true;
                    }
                    // When both the rival and the boss are missing, the second pass overwrites the
                    // message. The boss in slot 7 is then the one named.
                    if (!encontrado)
                    {
                        correcto = false;
                        cual = i;
                        Libreria.Book miLibro1 = new Libreria.Book();
                        // The name goes through CambiaNombre before it is shown, the same call
                        // PonImagenes uses for the stage caption.
                        mensaje = "Please add the character " + 
                            miLibro1.CambiaNombre(ruta[i]) + 
                            " to play with the character you chose.";
                    }
                }
            }
            if (!correcto)
            {
                MessageBox.Show(mensaje);
                termina = true;
            }
        }


        /// <summary>
        /// Metodo que se llama al pasar el tiempo, para evitar estancarse
        /// </summary>
        private void OnTimedEvent(
            Object source,
            System.Timers.ElapsedEventArgs e)
        {
            // Stopping first means a single tick is handled at a time. The timer is restarted at
            // the end only when another step is still due.
            temporizador.Stop();
            // In this branch the timer stays stopped, so ComienzaJuego is called once.
            // estadoArcade and the panels are left as they were.
            if (termina)
            {
                ((FormPrincipal)this.MdiParent).ComienzaJuego();
            }
            else
            {
                estadoArcade++;
                CambiaEstado();
                // Restarts only while a later step remains. For a fresh run, tick one moves 0 to 1
                // and restarts; tick two moves 1 to 2 and opens the battle without a restart. At
                // combate 8 the ending has been shown, so no further tick is needed.
                if (combate != 8 && estadoArcade < 2)
                    temporizador.Start();
            }

        }


        /// <summary>
        /// Metodo que permite cambiar el estado de este formulario
        /// </summary>
        private void CambiaEstado()
        {
            //Se carga el primero
            if (estadoArcade == 0)
            {
                // Stepping combate back one makes PonImagenes draw the ladder before this fight,
                // and state 1 adds it back. miCombate 0 gives -1, the "Starting Arcade Mode..."
                // text and all unknown images. miCombate 3 gives 2: slots 0-1 gray and slot 2 in
                // color.
                combate--;
                PonImagenes();
            }
            //Despues de tres segundos de pulsar el boton
            if (estadoArcade == 1)
            {
                //Si continuando se pone siguiente, porque se aumento al continuar la ruta
                if (!continuando)
                    combate++;
                // Here slot combate turns to color and every earlier slot is gray. A continued run
                // skipped state 0, so there was no -1 to undo.
                PonImagenes();
                //Si se ha terminado
                if (combate == 8)
                {
                    // combate 8 means all eight fights are won. The timer stops and the parent
                    // shows the ending. ruta[8] is never read, because PonImagenes tests for 8
                    // before indexing ruta.
                    temporizador.Stop();
                    ((FormPrincipal)this.MdiParent).PonEnding(true);
                }
            }
            //Despues de otros tres segundos despues de llegar con la imagen
            if (estadoArcade == 2)
            {
                // State 2 is reached only through a tick, never from the constructor, because
                // estadoArcade starts at 0 or 1.
                EmpiezaSiguienteCombate();
            }
        }


        /// <summary>
        /// Reads the rival from ruta[combate], so combate must be 0-7 here. The route is stored
        /// through GuardaRutaArcade only on the first fight of a generated route; later fights skip
        /// the save.
        /// </summary>
        private void EmpiezaSiguienteCombate()
        {
            //Se guarda la ruta en la primera ocasion
            if (combate == 0 && !continuando)
                ((FormPrincipal)this.MdiParent).GuardaRutaArcade(ruta);
            string yo = nombreJugador;
            string rival = ruta[combate];
            int dificultad = ((FormPrincipal)this.MdiParent).dificultad;
            bool cpuControl1 = false;
            // These two flags go to SetEnemy in fighter order: false for the player's fighter in
            // row 0 and true for the rival in row 1.
            bool cpuControl2 = true;

            ((FormPrincipal)this.MdiParent).EmpiezaReproductor("Battle", rival);
            int miAltura = ((FormPrincipal)this.MdiParent).AlturaAumentada();
            int miAnchura = ((FormPrincipal)this.MdiParent).AnchuraAumentada();
            int miQuickSelect = ((FormPrincipal)this.MdiParent).DevuelveQuickSelect();
            // A two-row, one-column grid: row 0 holds the player's fighter and row 1 the rival,
            // both lowercased.
            string[,] luchadores = new string[2, 1];
            luchadores[0, 0] = yo.ToLower();
            luchadores[1, 0] = rival.ToLower();

            FormBatalla batalla = new FormBatalla(luchadores, 1, dificultad, miAnchura, miAltura, 5, 
                false, null);
            // The battle is made a child of the same MDI parent before Show. This form then
            // closes, and FormArcade_FormClosing stops the timer so no late tick reaches it.
            batalla.MdiParent = this.MdiParent;
            batalla.SetEnemy(cpuControl1, cpuControl2);
            batalla.SetQuickSelect(miQuickSelect);
            batalla.Show();
            this.Close();
        }
        /// <summary>
        /// Metodo que guarda un vector con los componentes 
        /// </summary>
        private void CargaVectores()
        {
            /*Se guardan en los vectores los componentes*/
            pictures[0] = pictureBoxStage1;
            pictures[1] = pictureBoxStage2;
            pictures[2] = pictureBoxStage3;
            pictures[3] = pictureBoxStage4;
            pictures[4] = pictureBoxStage5;
            pictures[5] = pictureBoxStage6;
            pictures[6] = pictureBoxStage7;
            pictures[7] = pictureBoxStage8;

            // Index i in both arrays is stage slot i and matches ruta[i]. Following the designer
            // captions, slots 0-2 are Stage 1-3, slot 3 is Bonus, slots 4-5 are Stage 4-5, slot 6
            // is Rival and slot 7 is Boss.
            grupos[0] = groupBoxStage1;
            grupos[1] = groupBoxStage2;
            grupos[2] = groupBoxStage3;
            grupos[3] = groupBoxStage4;
            grupos[4] = groupBoxStage5;
            grupos[5] = groupBoxStage6;
            grupos[6] = groupBoxStage7;
            grupos[7] = groupBoxStage8;
            
        }
        /// <summary>
        /// Metodo que pone las imagenes del vector
        /// </summary>
        private void PonImagenes()
        {
            // The label moves relative to its current place, so shifts add up across calls. A
            // fresh run calls this twice, +50 then -30, ending 20 px right of its start. A
            // continued run moves it 30 px left once.
            int x = labelArcade.Location.X;
            int y = labelArcade.Location.Y;
            // A negative combate occurs only in state 0 of a fresh run, before the first fight has
            // been revealed.
            if (combate < 0)
            {
                labelArcade.Text = "Starting Arcade Mode...";
                labelArcade.Location = new Point(x + 50, y);
            }
            else
            {
                if (combate != 8)
                {
                    Libreria.Book miLibro1 = new Libreria.Book();
                    
                    // The caption number is combate + 1 and the rival name passes through
                    // CambiaNombre. For example, combate 0 against "leina" starts with "Arcade
                    // Mode Stage 1: Vs ".
                    labelArcade.Text = "Arcade Mode Stage " + (combate + 1).ToString() + ": Vs " +
                        miLibro1.CambiaNombre(ruta[combate]);
                    labelArcade.Location = new Point(x - 30, y);
                }
                else
                {
                    labelArcade.Text = "Congratulations! You cleared Arcade Mode!";
                    labelArcade.Location = new Point(x - 30, y);
                }
            }
            // A slot shows its portrait once reached (i <= combate) and is grayed once beaten (i <
            // combate); later slots get the unknown image. At combate 2, slots 0-1 are gray, slot
            // 2 is in color and slots 3-7 are unknown.
            for (int i = 0; i < 8; i++)
            {
                if (combate >= i)
                {
                    // The path is rutaDirectorio + "chars/<name>/<name>_01.jpg", using the route
                    // name as stored. For example, "leina" gives chars/leina/leina_01.jpg.
                    // Image.FromFile throws if that file does not exist.
                    Image imagen = Image.FromFile(rutaDirectorio + "chars/" + ruta[i] + "/" + ruta[i] 
                        + "_01.jpg");
                    Bitmap imagenAuxiliar = new Bitmap(imagen);
                    // 104 by 138 is the size the designer gives every stage picture box, so the
                    // portrait fills its box exactly.
                    imagenAuxiliar = ResizeBitmap(imagenAuxiliar, 104, 138);
                    if (combate > i)
                    {
                        imagenAuxiliar = MakeGrayscale(imagenAuxiliar);
                        // Beaten panels replace their designer color. Slots 0-2 and 4-5 use one
                        // gray, the Bonus slot a slightly darker gray, the rival a dark gray and
                        // the boss black.
                        if (i == 0)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#8E8E8E");
                        if (i == 1)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#8E8E8E");
                        if (i == 2)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#8E8E8E");
                        if(i==3)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#878787");
                        if (i == 4)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#8E8E8E");
                        if (i == 5)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#8E8E8E");
                        if (i == 6)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#2A2A2A");
                        if (i == 7)
                            grupos[i].BackColor = ColorTranslator.FromHtml("#000000");
                    }
                    // The picture box keeps this clone. imagenAuxiliar is disposed right after, so
                    // the box must never be pointed at it.
                    imagen = (Image)imagenAuxiliar.Clone();
                    pictures[i].Image = imagen;
                    imagenAuxiliar.Dispose();
                }
                else
                {
                    // Slots not yet reached read the same placeholder file from the graphics
                    // folder, whatever the route holds.
                    Image imagen = Image.FromFile(this.rutaDirectorio + "graphics/arc-unknown.jpg");
                    pictures[i].Image = imagen;
                }
            }
        }

        /// <summary>
        /// Metodo que redimensiona una imagen
        /// </summary>
        public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            // Stretches b to exactly nWidth by nHeight without keeping its aspect ratio. A new
            // bitmap is returned and b is left untouched, so the caller owns both.
            Bitmap resizedbitmap = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((Image)resizedbitmap))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return resizedbitmap;
        }


        /// <summary>
        /// Metodo para pasar una imagen a gris
        /// </summary>
        public static Bitmap MakeGrayscale(Bitmap original)
        {
            //make a new blank bitmap the same dimensions as the original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //create a graphics object for drawing
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(
               new float[][]
              {
                 new float[] {.3f, .3f, .3f, 0, 0},
                 new float[] {.59f, .59f, .59f, 0, 0},
                 new float[] {.11f, .11f, .11f, 0, 0},
                 new float[] {    0,     0,     0, 1, 0},
                 new float[] {    0,     0,     0, 0, 1}
              });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();
            // Each output channel is .3R + .59G + .11B of the source pixel, and alpha passes
            // unchanged. The weights sum to 1, so white stays white. For example, (200, 100, 50)
            // becomes 60 + 59 + 5.5, about 124.5, in all three channels.
            return newBitmap;
        }

        /// <summary>
        /// Picks the fixed rival (slot 6) and boss (slot 7) for the chosen fighter.
        /// It then fills slots 0-5 at random from a faction derived from those two.
        /// </summary>
        private void CreaRuta()
        {
            string rival = "";
            string jefe = "";
            // Names must match exactly, in lower case as written, and nombreJugador is compared as
            // given. Each case sets only the rival and the boss.
            switch (nombreJugador)
            {
                case "7 stakes of purgatory":
                    rival = "yuit & vante";
                    jefe = "ryu";
                    break;
                case "agrias oaks":
                    rival = "sigui";
                    jefe = "ryu";
                    break;
                case "airi":
                    rival = "cattleya";
                    jefe = "aldra";
                    break;
                case "alice":
                    rival = "mirim";
                    jefe = "mai shiranui";
                    break;
                case "alicia":
                    rival = "alice";
                    jefe = "seiten";
                    break;
                case "alleyne":
                    rival = "nowa";
                    jefe = "aldra";
                    break;
                case "aldra":
                    rival = "sigui";
                    jefe = "leina";
                    break;
                case "aldra (r)":
                    rival = "cattleya";
                    jefe = "annelotte";
                    break;
                case "angel":
                    rival = "mai shiranui";
                    jefe = "ryu";
                    break;
                case "annelotte":
                    rival = "aldra (r)";
                    jefe = "werbellia";
                    break;
                case "athena asamiya":
                    rival = "menace";
                    jefe = "ryu";
                    break;
                case "aya brea":
                    rival = "ivy";
                    jefe = "ryu";
                    break;
                case "b jenet":
                    rival = "captain liliana";
                    jefe = "ryu";
                    break;
                case "bayonetta":
                    rival = "noel vermillion";
                    jefe = "ryu";
                    break;
                case "beatrice":
                    rival = "bayonetta";
                    jefe = "ryu";
                    break;
                case "black cat":
                    rival = "spider-man";
                    jefe = "citizen v";
                    break;
                case "black widow":
                    rival = "iron man";
                    jefe = "citizen v";
                    break;
                case "branwen":
                    rival = "tarnyang & sainyang";
                    jefe = "annelotte";
                    break;
                case "cammy":
                    rival = "sakura kasugano";
                    jefe = "ryu";
                    break;
                case "captain america":
                    rival = "spider-girl";
                    jefe = "citizen v";
                    break;
                case "captain liliana":
                    rival = "menace";
                    jefe = "annelotte";
                    break;
                case "cassandra":
                    rival = "sophitia";
                    jefe = "ryu";
                    break;
                case "cattleya":
                    rival = "melona";
                    jefe = "aldra";
                    break;
                case "catwoman":
                    rival = "darkchylde";
                    jefe = "citizen v";
                    break;
                case "cham cham":
                    rival = "nowa";
                    jefe = "alice";
                    break;
                case "chie":
                    rival = "ryu";
                    jefe = "mitsuru kirijo";
                    break;
                case "chun-li":
                    rival = "mai shiranui";
                    jefe = "ryu";
                    break;
                case "citizen v":
                    rival = "elektra";
                    jefe = "captain america";
                    break;
                case "claudette":
                    rival = "elina";
                    jefe = "aldra";
                    break;
                case "claudette (r)":
                    rival = "luna luna";
                    jefe = "annelotte";
                    break;
                case "christabel":
                    rival = "captain liliana";
                    jefe = "ryu";
                    break;
                case "colossus":
                    rival = "iron man";
                    jefe = "citizen v";
                    break;
                case "da ji & himiko":
                    rival = "nyx";
                    jefe = "ryu";
                    break;
                case "darkchylde":
                    rival = "witchblade";
                    jefe = "citizen v";
                    break;
                case "despina":
                    rival = "izumi";
                    jefe = "alicia";
                    break;
                case "dizzy":
                    rival = "nanael";
                    jefe = "alice";
                    break;
                case "dlanor a knox":
                    rival = "7 stakes of purgatory";
                    jefe = "ryu";
                    break;
                case "echidna":
                    rival = "alleyne";
                    jefe = "aldra";
                    break;
                case "dark echidna":
                    rival = "alleyne";
                    jefe = "aldra";
                    break;
                case "eilin & ymir":
                    rival = "yuit & vante";
                    jefe = "annelotte";
                    break;
                case "elektra":
                    rival = "rogue";
                    jefe = "citizen v";
                    break;
                case "elena":
                    rival = "menace";
                    jefe = "ryu";
                    break;
                case "elina":
                    rival = "leina";
                    jefe = "aldra";
                    break;
                case "elina (r)":
                    rival = "leina";
                    jefe = "annelotte";
                    break;
                case "emma frost":
                    rival = "rogue";
                    jefe = "citizen v";
                    break;
                case "felicia":
                    rival = "cham cham";
                    jefe = "ryu";
                    break;
                case "filia":
                    rival = "menace";
                    jefe = "ryu";
                    break;
                case "gambit":
                    rival = "rogue";
                    jefe = "citizen v";
                    break;
                case "goldie":
                    rival = "nowa";
                    jefe = "seiten";
                    break;
                case "gretel":
                    rival = "luna luna";
                    jefe = "seiten";
                    break;
                case "homura akemi":
                    rival = "ink nijihara";
                    jefe = "ryu";
                    break;
                case "hulk":
                    rival = "the thing";
                    jefe = "citizen v";
                    break;
                case "ink nijihara":
                    rival = "alleyne";
                    jefe = "alice";
                    break;
                case "irma":
                    rival = "echidna";
                    jefe = "aldra";
                    break;
                case "iroha":
                    rival = "airi";
                    jefe = "alice";
                    break;
                case "iron man":
                    rival = "captain america";
                    jefe = "citizen v";
                    break;
                case "ivy":
                    rival = "aldra";
                    jefe = "alice";
                    break;
                case "ivy (alt)":
                    rival = "aldra";
                    jefe = "ryu";
                    break;
                case "izumi":
                    rival = "tomoe";
                    jefe = "werbellia";
                    break;
                case "jubei yagyu":
                    rival = "risty";
                    jefe = "alice";
                    break;
                case "juliona":
                    rival = "irma";
                    jefe = "ryu";
                    break;
                case "junko hattori":
                    rival = "alleyne";
                    jefe = "alice";
                    break;
                case "juri":
                    rival = "chun-li";
                    jefe = "ryu";
                    break;
                case "kaguya":
                    rival = "menace";
                    jefe = "seiten";
                    break;
                case "kaguya nanbu":
                    rival = "xiaomu";
                    jefe = "ryu";
                    break;
                case "kanu":
                    rival = "jubei yagyu";
                    jefe = "alice";
                    break;
                case "kasumi":
                    rival = "tomoe";
                    jefe = "alice";
                    break;
                case "kat":
                    rival = "luna luna";
                    jefe = "ryu";
                    break;
                case "katja":
                    rival = "yuit & vante";
                    jefe = "alice";
                    break;
                case "katt":
                    rival = "cham cham";
                    jefe = "ryu";
                    break;
                case "komachi onozuka":
                    rival = "airi";
                    jefe = "ryu";
                    break;
                case "kos-mos":
                    rival = "yuit & vante";
                    jefe = "ryu";
                    break;
                case "leina":
                    rival = "risty";
                    jefe = "aldra";
                    break;
                case "leina 3d":
                    rival = "risty";
                    jefe = "aldra";
                    break;
                case "lightning (commando)":
                    rival = "claudette";
                    jefe = "ryu";
                    break;
                case "lili":
                    rival = "elina";
                    jefe = "alice";
                    break;
                case "lina inverse":
                    rival = "risty";
                    jefe = "ryu";
                    break;
                case "luna luna":
                    rival = "claudette";
                    jefe = "werbellia";
                    break;
                case "laila":
                    rival = "nanael";
                    jefe = "annelotte";
                    break;
                case "mai shiranui":
                    rival = "melona";
                    jefe = "alice";
                    break;
                case "maria":
                    rival = "annelotte";
                    jefe = "werbellia";
                    break;
                case "maya":
                    rival = "luna luna";
                    jefe = "ryu";
                    break;
                case "mei-fang":
                    rival = "yuit & vante";
                    jefe = "ryu";
                    break;
                case "melona":
                    rival = "menace";
                    jefe = "aldra";
                    break;
                case "melpha":
                    rival = "nanael";
                    jefe = "aldra";
                    break;
                case "menace":
                    rival = "claudette";
                    jefe = "aldra";
                    break;
                case "mina majikina":
                    rival = "aldra";
                    jefe = "alice";
                    break;
                case "mirim":
                    rival = "nyx";
                    jefe = "annelotte";
                    break;
                case "mitsuru kirijo":
                    rival = "nyx";
                    jefe = "ryu";
                    break;
                case "morrigan":
                    rival = "felicia";
                    jefe = "ryu";
                    break;
                case "nanael":
                    rival = "leina";
                    jefe = "aldra";
                    break;
                case "nelliel":
                    rival = "yoruichi & sui-feng";
                    jefe = "ryu";
                    break;
                case "noel vermillion":
                    rival = "dizzy";
                    jefe = "alice";
                    break;
                case "nowa":
                    rival = "alleyne";
                    jefe = "aldra";
                    break;
                case "nyx":
                    rival = "elina";
                    jefe = "aldra";
                    break;
                case "panty & stocking":
                    rival = "melpha";
                    jefe = "ryu";
                    break;
                case "princess athena":
                    rival = "leina";
                    jefe = "ryu";
                    break;
                case "psylocke":
                    rival = "wolverine";
                    jefe = "citizen v";
                    break;
                case "pyrrha":
                    rival = "taki";
                    jefe = "alice";
                    break;
                case "q-bee":
                    rival = "airi";
                    jefe = "ryu";
                    break;
                case "revy":
                    rival = "captain liliana";
                    jefe = "ryu";
                    break;
                case "risty":
                    rival = "leina";
                    jefe = "aldra";
                    break;
                case "rogue":
                    rival = "elektra";
                    jefe = "citizen v";
                    break;
                case "ryu":
                    rival = "mai shiranui";
                    jefe = "sakura kasugano";
                    break;
                case "saber":
                    rival = "leina";
                    jefe = "ryu";
                    break;
                case "saber alter":
                    rival = "saber";
                    jefe = "ryu";
                    break;
                case "saeko busujima":
                    rival = "captain liliana";
                    jefe = "ryu";
                    break;
                case "sakura kasugano":
                    rival = "cammy";
                    jefe = "ryu";
                    break;
                case "sakura haruno":
                    rival = "aldra";
                    jefe = "ryu";
                    break;
                case "sakuya izayoi":
                    rival = "iroha";
                    jefe = "ryu";
                    break;
                case "samus aran":
                    rival = "melona";
                    jefe = "ryu";
                    break;
                case "seiten":
                    rival = "melona";
                    jefe = "alicia";
                    break;
                case "shanoa":
                    rival = "airi";
                    jefe = "ryu";
                    break;
                case "she-hulk":
                    rival = "hulk";
                    jefe = "citizen v";
                    break;
                case "shi":
                    rival = "wolverine";
                    jefe = "citizen v";
                    break;
                case "sigui":
                    rival = "melpha";
                    jefe = "annelotte";
                    break;
                case "shion (guardian)":
                    rival = "katja";
                    jefe = "ryu";
                    break;
                case "shion (ninja)":
                    rival = "christabel";
                    jefe = "ryu";
                    break;
                case "shion (priestess)":
                    rival = "melona";
                    jefe = "ryu";
                    break;
                case "shion (seductress)":
                    rival = "luna luna";
                    jefe = "ryu";
                    break;
                case "shion (summoner)":
                    rival = "aldra (r)";
                    jefe = "ryu";
                    break;
                case "shion (demon tamer)":
                    rival = "melona";
                    jefe = "ryu";
                    break;
                case "sophitia":
                    rival = "taki (alt)";
                    jefe = "ryu";
                    break;
                case "spider-girl":
                    rival = "captain america";
                    jefe = "citizen v";
                    break;
                case "spider-man":
                    rival = "spider-girl";
                    jefe = "citizen v";
                    break;
                case "stella":
                    rival = "mirim";
                    jefe = "alice";
                    break;
                case "storm":
                    rival = "rogue";
                    jefe = "citizen v";
                    break;
                case "suchie-pai":
                    rival = "ink nijihara";
                    jefe = "alice";
                    break;
                case "taki":
                    rival = "mai shiranui";
                    jefe = "alice";
                    break;
                case "taki (alt)":
                    rival = "mai shiranui";
                    jefe = "ryu";
                    break;
                case "tarnyang & sainyang":
                    rival = "aldra";
                    jefe = "werbellia";
                    break;
                case "the thing":
                    rival = "spider-girl";
                    jefe = "citizen v";
                    break;
                case "thor":
                    rival = "witchblade";
                    jefe = "citizen v";
                    break;
                case "tifa lockhart":
                    rival = "eilin & ymir";
                    jefe = "ryu";
                    break;
                case "tiina":
                    rival = "menace";
                    jefe = "seiten";
                    break;
                case "tomoe":
                    rival = "melpha";
                    jefe = "aldra";
                    break;
                case "tomoe (r)":
                    rival = "melpha";
                    jefe = "werbellia";
                    break;
                case "vampirella":
                    rival = "shi";
                    jefe = "citizen v";
                    break;
                case "werbellia":
                    rival = "airi";
                    jefe = "annelotte";
                    break;
                case "witchblade":
                    rival = "thor";
                    jefe = "citizen v";
                    break;
                case "wolverine":
                    rival = "shi";
                    jefe = "citizen v";
                    break;
                case "wonder woman":
                    rival = "rogue";
                    jefe = "citizen v";
                    break;
                case "x-23":
                    rival = "wolverine";
                    jefe = "citizen v";
                    break;
                case "xiaomu":
                    rival = "kaguya nanbu";
                    jefe = "ryu";
                    break;
                case "ymir":
                    rival = "cattleya";
                    jefe = "aldra";
                    break;
                case "yoruichi & sui-feng":
                    rival = "echidna";
                    jefe = "ryu";
                    break;
                case "yuit & vante":
                    rival = "cattleya";
                    jefe = "werbellia";
                    break;
                case "yukimura sanada":
                    rival = "jubei yagyu";
                    jefe = "alice";
                    break;
                case "zara":
                    rival = "werbellia";
                    jefe = "seiten";
                    break;
                case "zatch bell":
                    rival = "aldra";
                    jefe = "ryu";
                    break;
                case "zero suit samus":
                    rival = "melona";
                    jefe = "ryu";
                    break;
                case "zelda-sheik":
                    rival = "menace";
                    jefe = "ryu";
                    break;
                // Any fighter not listed falls here. For example, "ayra" appears in the fanmade
                // pool but has no case, so it gets rival leina and boss aldra, and the faction
                // below stays classic.
                default:
                    rival= "leina";
                    jefe= "aldra";
                    break;
            }
            // The tests below run in order and later ones override earlier ones, so the last match
            // wins. Player alice, with boss mai shiranui, gives gate. chie, with boss mitsuru
            // kirijo, stays classic. annelotte, with boss werbellia, gives rebellion. citizen v,
            // with boss captain america, gives marvel.
            string faccion = "classic";
            if (jefe == "alice" || nombreJugador == "alice")
            {
                faccion = "gate";
            }
            if (jefe == "annelotte")
            {
                faccion = "queen's army";
            }
            if (jefe == "werbellia")
            {
                faccion = "rebellion";
            }
            if (jefe == "seiten" || nombreJugador == "seiten" ||
                nombreJugador == "despina")
            {
                faccion = "grimoire";
            }
            if (jefe == "citizen v" || nombreJugador == "citizen v")
            {
                faccion = "marvel";
            }
            if (jefe == "ryu" || nombreJugador == "ryu")
            {
                faccion = "fanmade";
            }
            // Slots 0-5 are blanked, and the rival and boss placed, before any draw.
            // LuchadorAleatorio's duplicate check then sees them, so no random stage repeats the
            // rival, the boss or an earlier stage.
            for (int i = 0; i < 6; i++)
            {
                ruta[i] = "";
            }
            ruta[6] = rival;
            ruta[7] = jefe;
            // Slots fill in order, because each draw checks the earlier ones. The slot index is
            // passed as round, which decides the faction swaps.
            for (int i = 0; i < 6; i++)
            {
                ruta[i] = LuchadorAleatorio(faccion, i);
            }
        }

        /// <summary>
        /// Metodo que genera un luchador aleatorio, por faccion y evitando repetidos
        /// </summary>
        private string LuchadorAleatorio(string faccion, int round)
        {
            string siguiente = "nowa";
            // A fresh generator is seeded with the current millisecond (0-999). Two calls in the
            // same millisecond start identical sequences; repeats are avoided by the ruta check,
            // not by the seed.
            System.Random aleatorio = new System.Random(DateTime.Now.Millisecond);
            // Round 3 is the Bonus slot. It switches to gate, or to classic when the faction
            // already is gate. For an annelotte player (rebellion), rounds 0, 2 and 5 draw from
            // rebellion, rounds 1 and 4 from classic and round 3 from gate.
            if (round == 3)
            {
                if (faccion != "gate")
                    faccion = "gate";
                else
                    faccion = "classic";
            }
            else
            {
                if ((round == 1 || round == 4) && 
                    (faccion == "rebellion" || faccion == "queen's army"))
                {
                    faccion = "classic";
                }
            }
            // disponibles is sized for the whole roster. k counts the candidates packed at its
            // front.
            string[] disponibles = new string[cantidadPersonajes];
            int k = 0;
            for (int i = 0; i < cantidadPersonajes; i++)
            {
                bool correcto = false;
                string mirando = listaPersonajes[i];
                if (faccion == "classic")
                {
                    if (mirando == "airi" || mirando == "alleyne" || mirando == "cattleya" ||
                        mirando == "claudette" || mirando == "echidna" || mirando == "elina" ||
                        mirando == "irma" || mirando == "leina" || mirando == "leina 3d" ||
                        mirando == "melona" || mirando == "melpha" || mirando == "menace" ||
                        mirando == "nanael" || mirando == "nowa" || mirando == "nyx" ||
                        mirando == "risty" || mirando == "tomoe" || mirando == "ymir" ||
                        mirando == "dark echidna")
                    {
                        // In classic, each pair kept apart here is blocked for the player: leina
                        // with leina 3d and echidna with dark echidna. An aldra player also never
                        // draws leina.
                        if ((nombreJugador != "leina" || mirando != "leina 3d") &&
                            (nombreJugador != "leina 3d" || mirando != "leina") &&
                            (nombreJugador != "dark echidna" || mirando != "echidna") &&
                            (nombreJugador != "echidna" || mirando != "dark echidna"))
                        {
                            if (nombreJugador != "aldra" || mirando != "leina")
                                correcto = true;
                        }
                    }
                }
                if (faccion == "gate")
                {
                    if (mirando == "dizzy" || mirando == "iroha" || mirando == "mai shiranui" ||
                        mirando == "mina majikina" || mirando == "kasumi" || mirando == "cham cham" ||
                        mirando == "lili" || mirando == "katja" || mirando == "ink nijihara" ||
                        mirando == "jubei yagyu" || mirando == "kotone-chan" || mirando == "ivy" ||
                        mirando == "sen tokugawa" || mirando == "yukimura sanada" ||
                        mirando == "noel vermillion" || mirando == "taki" || mirando == "kanu" ||
                        mirando == "pyrrha" || mirando == "suchie-pai")
                    {
                        // An alice player never draws mai shiranui, who is also that player's boss
                        // in CreaRuta.
                        if (nombreJugador != "alice" || mirando != "mai shiranui")
                        {
                            correcto = true;
                        }
                    }
                }
                if (faccion == "rebellion")
                {
                    if (mirando == "yuit & vante" || mirando == "mirim" || mirando == "annelotte" ||
                        mirando == "luna luna" || mirando == "tarnyang & sainyang" ||
                        mirando == "eilin & ymir" || mirando == "claudette (r)" ||
                        mirando == "maria" || mirando == "tomoe (r)" || mirando == "elina (r)" ||
                        mirando == "aldra (r)" || mirando == "captain liliana" || mirando == "branwen" ||
                        mirando == "laila" || mirando == "izumi" || mirando == "werbellia")
                    {
                        correcto = true;
                    }
                }
                if (faccion == "queen's army")
                {
                    // This pool matches the rebellion pool, except that sigui takes the place of
                    // annelotte.
                    if (mirando == "yuit & vante" || mirando == "mirim" || mirando == "sigui" ||
                        mirando == "luna luna" || mirando == "tarnyang & sainyang" ||
                        mirando == "eilin & ymir" || mirando == "claudette (r)" ||
                        mirando == "maria" || mirando == "tomoe (r)" || mirando == "elina (r)" ||
                        mirando == "aldra (r)" || mirando == "captain liliana" || mirando == "branwen" ||
                        mirando == "laila" || mirando == "izumi" || mirando == "werbellia")
                    {
                        correcto = true;
                    }
                }
                if (faccion == "grimoire")
                {
                    if (mirando == "zara" || mirando == "goldie" || mirando == "tiina" ||
                        mirando == "gretel" || mirando == "kaguya" || mirando == "alicia" ||
                        mirando == "seiten" || mirando == "despina")
                    {
                        if (nombreJugador != "seiten" || nombreJugador != "despina" ||
                            mirando != "alicia")
                        {
                            correcto = true;
                        }
                    }
                }
                if (faccion == "marvel")
                {
                    if (mirando == "captain america" || mirando == "citizen v" || mirando == "elektra" ||
                        mirando == "iron man" || mirando == "rogue" || mirando == "shi" || 
                        mirando == "spider-girl" || mirando == "thor" || mirando == "vampirella" ||
                        mirando == "witchblade" || mirando == "wolverine" || mirando == "the thing" ||
                        mirando == "darkchylde" || mirando == "gambit" || mirando == "hulk" ||
                        mirando == "spider-man" || mirando == "colossus" || mirando == "storm" ||
                        mirando == "catwoman" || mirando == "black widow" || mirando == "wonder woman" ||
                        mirando == "she-hulk" || mirando == "emma frost" || mirando == "psylocke" ||
                        mirando == "black cat")
                    {
                        // A citizen v player never draws captain america, who is that player's
                        // boss.
                        if (nombreJugador != "citizen v" || mirando != "captain america")
                            correcto = true;
                    }
                }
                if (faccion == "fanmade")
                {
                    if (mirando == "ryu" || mirando=="taki (alt)" || mirando=="shion (ninja)" ||
                        mirando == "sakura kasugano" || mirando=="cammy" || mirando == "christabel" ||
                        mirando == "sakuya izayoi" || mirando == "tifa lockhart" || mirando == "felicia" ||
                        mirando == "q-bee" || mirando == "yoruichi & sui-feng" || mirando == "stella" ||
                        mirando == "chun-li" || mirando == "sophitia" || mirando == "shion (guardian)" ||
                        mirando == "shion (seductress)" || mirando == "shion (summoner)" ||
                        mirando == "komachi onozuka" || mirando == "saber" || mirando == "ivy (alt)" ||
                        mirando == "saber alter" || mirando == "cassandra" || mirando == "katt" ||
                        mirando == "zero suit samus" || mirando == "morrigan" || mirando == "zelda-sheik" ||
                        mirando == "bayonetta" || mirando == "kaguya nanbu" || mirando == "xiaomu" ||
                        mirando == "samus aran" || mirando == "sakura haruno" || mirando == "athena asamiya" ||
                        mirando == "kos-mos" || mirando == "aya brea" || mirando == "maya" ||
                        mirando == "7 stakes of purgatory" || mirando == "homura akemi" ||
                        mirando == "mei-fang" || mirando == "nelliel" || mirando == "lina inverse" ||
                        mirando == "princess athena" || mirando == "revy" || mirando == "elena" ||
                        mirando == "shanoa" || mirando == "x-23" || mirando == "da ji & himiko" ||
                        mirando == "agrias oaks" || mirando == "dlanor a knox" || mirando == "angel" ||
                        mirando == "juri" || mirando == "panty & stocking" || mirando == "juliona" ||
                        mirando == "mitsuru kirijo" || mirando == "beatrice" || mirando == "shion (demon tamer)" ||
                        mirando == "kat" || mirando == "ayra" || mirando == "chie" || mirando == "b jenet" ||
                        mirando == "zatch bell" || mirando == "saeko busujima" || mirando == "filia" ||
                        mirando == "lightning (commando)" || mirando == "shion (priestess)")
                    {
                        // A ryu player never draws sakura kasugano, who is that player's boss.
                        if (nombreJugador != "ryu" || mirando != "sakura kasugano")
                        correcto = true;
                    }
                }
                if (correcto)
                {
                    bool agregar = true;
                    // In every faction, the player's own name and any name already in a route slot
                    // are skipped. A name listed twice in listaPersonajes still enters disponibles
                    // twice and so counts double.
                    if (mirando == nombreJugador)
                        agregar = false;
                    for (int h = 0; h < 8; h++)
                    {
                        if (ruta[h] == mirando)
                            agregar = false;
                    }
                    if (agregar)
                    {
                        disponibles[k] = mirando;
                        k++;
                    }
                }
                
            }
            int numero;
            // Fifty values are drawn and discarded before the real pick, and numero is never read.
            for (int i = 0; i < 50; i++)
                numero = aleatorio.Next(50);
            // Next(k) returns 0 to k-1. With k 0 it returns 0, and disponibles[0] is still null,
            // so null is returned and CompruebaRuta reports the empty slot.
            siguiente = disponibles[aleatorio.Next(k)];
            return siguiente;
        }

        private void FormArcade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here keeps a pending tick from advancing state or calling the parent after
            // the form has closed.
            temporizador.Stop();
        }

        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            int miAnchura1 = pictureBoxStage1.Width;
            int miAltura1 = pictureBoxStage1.Height;
            // Growth is relative. The form gains nuevoX by nuevoY on top of its current size, so a
            // second call grows it and moves the controls again.
            antiguoX = this.Width;
            antiguoY = this.Height;
            this.Width += nuevoX;
            this.Height += nuevoY;
            nuevoAmplitud = nuevoX;
            nuevoAltura = nuevoY;
            // Only form-level controls are visited. The designer places the picture boxes inside
            // the group boxes, so at this level labelArcade and the eight groups take the else
            // branch.
            foreach (Control item in this.Controls)
            {
                if (item.Name.StartsWith("pictureBox"))
                {
                    // A control named pictureBox would move away from the middle: down by half the
                    // added height if it lies in the lower half of the old form, up by the same
                    // amount otherwise.
                    if (item.Location.Y > antiguoY / 2)
                        item.Location = new Point(item.Location.X, item.Location.Y + nuevoAltura / 2);
                    else
                    {
                        item.Location = new Point(item.Location.X, item.Location.Y - nuevoAltura / 2);
                    }
                }
                else
                {
                    // Each other control moves by half the growth on each axis, which keeps the
                    // layout centered. For nuevoX 200 and nuevoY 100, groupBoxStage1 moves from
                    // (113, 181) to (213, 231). Integer division rounds down, so a growth of 101
                    // moves it 50.
                    item.Location = new Point(item.Location.X + nuevoAmplitud / 2, item.Location.Y);
                    item.Location = new Point(item.Location.X, item.Location.Y + nuevoAltura/ 2);
                }
            }
        }
    }
}
