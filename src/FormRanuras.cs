/*
 * Shows five save slots stored in the binary file story.dat under a path prefix, and lets the user
 * pick one either to save the current character and chapter or to load a saved one. The
 * constructor wires the designer controls into arrays, reads story.dat to fill each slot's labels
 * from an embedded story text, and then shifts the layout. Clicks on a panel or any of its labels
 * are turned into a 1-based slot number for SeleccionaPanel, which either writes the slot through
 * GuardaDatos or asks the MDI parent to resume the story. Slot emptiness is tracked only by the
 * title label still reading "Empty".
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Libreria;

namespace QBBattle {
    public partial class FormRanuras : Form {

        /// <summary>
        /// Resize state set by CambiaTamanyo; nuevoAmplitud and nuevoAltura are the extra width and
        /// height added to the form.
        /// </summary>
        private int antiguoX, antiguoY, nuevoAmplitud, nuevoAltura;
        private string personaje, historia, titulo;
        private int capitulo;
        /// <summary>
        /// True puts the form in save mode, false in load mode; it decides the title suffix, the
        /// click behaviour and where Cancel returns.
        /// </summary>
        private bool guarda;
        /// <summary>
        /// Prefix joined directly to "story.dat" and "story26.dat" by string concatenation, so a
        /// folder path needs its trailing separator.
        /// </summary>
        private string ruta;
        /// <summary>
        /// Index i holds slot i+1; an empty slot is stored in the file as the single-space string "
        /// ".
        /// </summary>
        private string[] personajesSalvados;
        private int[] capitulosSalvados;

        /// <summary>
        /// Index i maps to the designer controls numbered i+1, letting the slot code use (slot - 1)
        /// instead of naming each control.
        /// </summary>
        private Panel[] misPaneles;
        private Label[] misTitulos, misCapitulos;

        public FormRanuras(string miRuta, string miPersonaje, string miHistoria, string miTitulo, int miCapitulo, bool miGuarda, int nuevoX, int nuevoY) {
            InitializeComponent();
            this.personaje = miPersonaje;
            this.historia = miHistoria;
            this.capitulo = miCapitulo;
            this.titulo = miTitulo;
            this.guarda = miGuarda;
            this.ruta = miRuta;

            misPaneles = new Panel[5];
            misTitulos = new Label[5];
            misCapitulos = new Label[5];

            personajesSalvados = new string[5];
            capitulosSalvados = new int[5];

            // Must run after the arrays above are allocated, since it fills them and then loads
            // the slot data into their labels.
            CargaVectores();

            if (guarda)
                labelTitle.Text += " save";
            else
                labelTitle.Text += " load";

            CambiaTamanyo(nuevoX, nuevoY);
        }


        private void CargaVectores() {
            misPaneles[0] = panelRanura1;
            misPaneles[1] = panelRanura2;
            misPaneles[2] = panelRanura3;
            misPaneles[3] = panelRanura4;
            misPaneles[4] = panelRanura5;

            misTitulos[0] = labelSlotTitle1;
            misTitulos[1] = labelSlotTitle2;
            misTitulos[2] = labelSlotTitle3;
            misTitulos[3] = labelSlotTitle4;
            misTitulos[4] = labelSlotTitle5;

            misCapitulos[0] = labelSlotChapter1;
            misCapitulos[1] = labelSlotChapter2;
            misCapitulos[2] = labelSlotChapter3;
            misCapitulos[3] = labelSlotChapter4;
            misCapitulos[4] = labelSlotChapter5;

            // Called last because CargaDatos writes into misTitulos and misCapitulos.
            CargaDatos();
        }


        /// <summary>
        /// Without story.dat nothing is read and every slot keeps its designer text "Empty", which
        /// SeleccionaPanel treats as an empty slot.
        /// </summary>
        private void CargaDatos() {
            if (File.Exists(ruta + "story.dat")) {
                FileStream f = new FileStream(ruta + "story.dat", FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(f);

                int version = br.ReadInt32();

                // Files of version 1 or later carry three chapter ints before the slot records;
                // they are read here only to move past them.
                if (version >= 1) {
                    int capituloPrincipio = br.ReadInt32();
                    int capituloMitad = br.ReadInt32();
                    int capituloFinal = br.ReadInt32();
                }

                // Each of the five records is a length-prefixed string, an int flag, and, only
                // when the flag is 1, an int chapter.
                for (int i = 0; i < 5; i++) {
                    string per = br.ReadString();
                    personajesSalvados[i] = per;

                    int leidoCapitulo = br.ReadInt32();
                    if (leidoCapitulo == 1) {
                        int sig = br.ReadInt32();
                        capitulosSalvados[i] = sig;
                    }
                }

                br.Close();
                f.Close();

                for (int i = 0; i < 5; i++) {
                    // Slots holding " " are skipped, so their title stays "Empty".
                    if (personajesSalvados[i] != " ") {
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        Book b = new Book();
                        StreamReader st;
                        string nombrePersonaje = b.CambiaNombre(personajesSalvados[i]);
                        // The stored character name is passed through Book.CambiaNombre and used
                        // to build the embedded resource name of that character's story text.
                        st = new StreamReader(assembly.GetManifestResourceStream("QBBattle.stories." + "QB Story - " + nombrePersonaje + ".txt"));

                        if (st != null) {
                            string leido = "";
                            leido = st.ReadLine();

                            // The story's first line is taken as its title and shown next to the
                            // character name.
                            misTitulos[i].Text = nombrePersonaje + "        ~ " + leido + " ~";
                            // Scans forward to the chapter heading; for chapter 3 the prefix
                            // sought is "CH 03".
                            while (!leido.StartsWith("CH 0" + capitulosSalvados[i])) {
                                leido = st.ReadLine();
                            }


                            misCapitulos[i].Text = leido;
                            misCapitulos[i].Visible = true;
                        }

                        st.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Writes the current character and chapter into the 1-based slot ranura and returns false,
        /// after showing a message box, if any file step throws.
        /// </summary>
        public bool GuardaDatos(int ranura) {
            bool correcto = true;

            try {
                if (!File.Exists(ruta + "story.dat")) {
                    FileStream f = new FileStream(ruta + "story.dat", FileMode.Create, FileAccess.Write);

                    BinaryWriter br = new BinaryWriter(f);

                    // A new file gets version 1 and the value 1 for each of the three chapter
                    // ints.
                    br.Write(1);
                    br.Write(1);
                    br.Write(1);
                    br.Write(1);

                    for (int i = 0; i < 5; i++) {
                        // ranura is 1-based, so slot 2 is loop index 1; every other slot gets the
                        // " " placeholder record.
                        if (i != ranura - 1) {
                            br.Write(" ");
                            br.Write(1); // Escribe "1", pues significa que si que hay algo que leer para este personaje
                            br.Write(1); // Escribe la "nada"
                        } else {
                            br.Write(personaje);
                            br.Write(1); // Escribe "1", pues significa que indica que hay algo que leer para este personaje
                            br.Write(capitulo); // Salva el capítulo en el que cortó
                        }
                    }

                    br.Close();
                    f.Close();


                } else {

                    // An existing file is copied record by record into story26.dat with only the
                    // chosen slot changed, then swapped in.
                    FileStream f = new FileStream(ruta + "story.dat", FileMode.Open, FileAccess.Read);
                    FileStream f2 = null;
                    try {
                    // CreateNew throws if story26.dat already exists, so a leftover temporary file
                    // from an earlier save is removed first.
                    File.Delete(ruta + "story26.dat");
                    f2 = new FileStream(ruta + "story26.dat", FileMode.CreateNew);
                    BinaryReader br = new BinaryReader(f);
                    BinaryWriter bw = new BinaryWriter(f2);

                    // The version and the three chapter ints are copied unchanged so the new file
                    // keeps the same header.
                    int version = br.ReadInt32();
                    bw.Write(version);

                    if (version >= 1) {
                        int capituloPrincipio = br.ReadInt32();
                        int capituloMitad = br.ReadInt32();
                        int capituloFinal = br.ReadInt32();

                        bw.Write(capituloPrincipio);
                        bw.Write(capituloMitad);
                        bw.Write(capituloFinal);
                    }

                    // Every record is read, including the one being replaced, so the reader stays
                    // aligned with the following records.
                    for (int i = 0; i < 5; i++) {
                        if (i != ranura - 1) {
                            string per = br.ReadString();

                            int leidoCapitulo = br.ReadInt32();
                            int sig = 0;

                            if (leidoCapitulo == 1)
                                sig = br.ReadInt32();


                            bw.Write(per);
                            bw.Write(leidoCapitulo);
                            if (leidoCapitulo == 1)
                                bw.Write(sig);

                        } else {
                            // The old record is read and dropped only to advance the reader; the
                            // current character and chapter are written in its place.
                            string per = br.ReadString();

                            int leidoCapitulo = br.ReadInt32();
                            int sig = 0;

                            if (leidoCapitulo == 1)
                                sig = br.ReadInt32();

                            bw.Write(personaje);
                            bw.Write(1); // Escribe "1", pues significa que indica que hay algo que leer para este personaje
                            bw.Write(capitulo); // Salva el capítulo en el que cortó
                        }
                    }

                    br.Close();
                    bw.Close();
                    f.Close();
                    f2.Close();
                    } catch {
                        f.Close();
                        if (f2 != null) {
                            f2.Close();
                            File.Delete(ruta + "story26.dat");
                        }
                        throw;
                    }

                    // story.dat is only replaced once the temporary copy has been fully written
                    // and closed.
                    File.Delete(ruta + "story.dat");
                    File.Copy(ruta + "story26.dat", ruta + "story.dat");
                    File.Delete(ruta + "story26.dat");
                }
            }


            catch (Exception excep) {
                correcto = false;
                MessageBox.Show("Error while saving the story data. Let the author know about the following exception, for it to be fixed sooner.\r\nThanks for you cooperation.\r\n\r\nUnexpected exception: " + excep.Message);
            }

            // After a successful write the slot's labels are refreshed from the embedded story,
            // using the same title and chapter scan as CargaDatos.
            if (correcto) {
                Assembly assembly = Assembly.GetExecutingAssembly();
                Book b = new Book();
                StreamReader st;
                string nombrePersonaje = b.CambiaNombre(personaje);
                st = new StreamReader(assembly.GetManifestResourceStream("QBBattle.stories." + "QB Story - " + nombrePersonaje + ".txt"));

                if (st != null) {
                    string leido = "";
                    leido = st.ReadLine();

                    misTitulos[ranura - 1].Text = nombrePersonaje + "        ~ " + leido + " ~";
                    while (!leido.StartsWith("CH 0" + capitulo)) {
                        leido = st.ReadLine();
                    }


                    misCapitulos[ranura - 1].Text = leido;
                    misCapitulos[ranura - 1].Visible = true;
                }

                st.Close();
            }

            return correcto;
        }


        /// <summary>
        /// numero is the 1-based slot number from the click handlers.
        /// </summary>
        private void SeleccionaPanel(int numero) {

            if (guarda) {
                bool procede = true;

                // A title other than "Empty" means the slot holds data, so the user must confirm
                // before it is overwritten.
                if (misTitulos[numero - 1].Text != "Empty") {
                    DialogResult resultado = MessageBox.Show("There's data in slot " + numero + ". Overwrite?", "Confirm overwrite", MessageBoxButtons.OKCancel);

                    if (resultado == DialogResult.Cancel)
                        procede = false;
                }

                if (procede) {
                    // After a successful save a timed message is shown and control returns to the
                    // story via ContinuaHistoria on the MDI parent.
                    if (GuardaDatos(numero)) {
                        FormMessage miForm = new FormMessage("Saving data...", "", "            Data saved", 2000, 1);
                        miForm.ShowDialog();
                        ((FormPrincipal)this.MdiParent).ContinuaHistoria(personaje, 0);

                    } else {
                        MessageBox.Show("Data couldn't be saved, contact the programmer if the trouble persists");
                    }
                }
            } else {
                if (misTitulos[numero - 1].Text == "Empty")
                    MessageBox.Show("There's no data to load from in slot " + numero);
                else {
                    // Loading uses the values read from the file at construction, passing the
                    // character and chapter to EmpiezaHistoria.
                    string leePersonaje = personajesSalvados[numero - 1];
                    int leeCapitulo = capitulosSalvados[numero - 1];
                    ((FormPrincipal)this.MdiParent).EmpiezaHistoria(leePersonaje, leeCapitulo);
                }
            }
        }

        /// <summary>
        /// Cancel returns to the running story in save mode and to ComienzaJuego in load mode.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            if (guarda)
                ((FormPrincipal)this.MdiParent).ContinuaHistoria(personaje, 0);
            else
                ((FormPrincipal)this.MdiParent).ComienzaJuego();
        }

        /// <summary>
        /// Grows the form by nuevoX by nuevoY and moves each direct child control by half of each,
        /// keeping the layout centred; nuevoX 200 moves every control 100 pixels right.
        /// </summary>
        public void CambiaTamanyo(int nuevoX, int nuevoY) {
            antiguoX = this.Width;
            antiguoY = this.Height;
            this.Width += nuevoX;
            this.Height += nuevoY;
            nuevoAmplitud = nuevoX;
            nuevoAltura = nuevoY;

            foreach (Control dr in this.Controls) {
                // Integer division, so an odd growth such as 201 shifts controls by 100.
                dr.Location = new Point(dr.Location.X + nuevoAmplitud / 2, dr.Location.Y);
                dr.Location = new Point(dr.Location.X, dr.Location.Y + nuevoAltura / 2);
            }
        }

        private void panel_MouseClick(object sender, MouseEventArgs e) {
            // Panel names end in their slot number, so "panelRanura3" gives 3.
            string que = ((Panel)sender).Name.Replace("panelRanura", "");
            int cual = int.Parse(que);
            SeleccionaPanel(cual);
        }

        /// <summary>
        /// Strips whichever label prefix matches; "labelSlotChapter4" leaves "4", selecting slot 4
        /// just as a click on its panel would.
        /// </summary>
        private void labelNumber_Click(object sender, EventArgs e) {
            string que = "";

            if (((Label)sender).Name.StartsWith("labelSlotNumber"))
                que = "labelSlotNumber";

            if (((Label)sender).Name.StartsWith("labelSlotTitle"))
                que = "labelSlotTitle";

            if (((Label)sender).Name.StartsWith("labelSlotChapter"))
                que = "labelSlotChapter";

            string que2 = ((Label)sender).Name.Replace(que, "");
            int cual = int.Parse(que2);
            SeleccionaPanel(cual);
        }
    }
}
