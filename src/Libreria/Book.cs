/*
 * A fighter's book: its parameters, maneuvers, page table, damage, restrictions and AI weights,
 * read from the text files in data/. ";" starts a comment line and blank lines are skipped
 * (except in item -r.txt files); a missing or malformed file throws (the caller names the file).
 *
 * data/<name>-s.txt (parameters), lines "Key=value":
 *   Height=<int> (above 4 = flying), Attacks=<int>, Body=<int> (body points), Tactics=<int>,
 *   Weapon1= .. Weapon5= (name, may be empty; a trailing "*" marks a special weapon),
 *   Attributes=<comma-separated list, no space after the commas>,
 *   Move=<type>|<name>|<page>|<long page>|<modifiers>|<colour>|<weapon code>|<energy>
 *     up to 32 lines, in order; <page> is the even maneuver page 2..64.
 * data/<name>-m.txt (book):
 *   Start=<odd page>
 *   Turn <r>=<p0>,<p1>,...  r = the rival's maneuver index ((maneuver page - 2) / 2); entry c is
 *     the odd page this book turns to when its owner uses maneuver index c (0 or missing: the
 *     page does not change).
 *   Damage <page>=<hit>|<critical>|<type>  damage the owner takes on that page (others: none).
 * data/<name>-r.txt (restrictions): lines "<page>=<restriction text>", any number per page.
 * data/<name>-ai.txt: up to 32 lines (one per maneuver row) of 20 comma-separated ints,
 *   the learned weights (1-6) the CPU uses at difficulty 3; a 0 there means it never picks the
 *   maneuver, so a page that leaves it only such maneuvers stops it.
 *
 * Item lists (data/<tipo>-s.txt and data/<tipo>-r.txt, tipo "gimmicks" or "ougon partners"):
 *   -s.txt one item a line, in order: <name>|<cost>; at most 20 items.
 *   -r.txt one line per item in the same order: the item's restriction text (a blank line: none),
 *   in the grammar of the page restrictions.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Libreria
{
    public class Book
    {
        const int maxMovimientos = 32;
        const int maxItems = 20;

        string[,] movimientos = new string[40, 8];
        int[] parametros = new int[4];
        string[] armas = { "", "", "", "", "", "" };
        int[,] ai = new int[32, 20];
        // tabla[rival index, own index]: result page, 0 = undefined pair.
        int[,] tabla = new int[maxMovimientos, maxMovimientos];
        Dictionary<int, string> danyos = new Dictionary<int, string>();
        Dictionary<int, List<string>> restricciones = new Dictionary<int, List<string>>();
        int paginaActual;

        /// <summary>
        /// Folder name to display name: every letter at the start or after a character that is
        /// not a letter or digit is capitalised ("aldra (r)" gives "Aldra (R)").
        /// </summary>
        public string CambiaNombre(string n)
        {
            char[] letras = n.ToCharArray();
            for (int i = 0; i < letras.Length; i++)
            {
                if (i == 0 || !char.IsLetterOrDigit(letras[i - 1]))
                    letras[i] = char.ToUpper(letras[i]);
            }
            return new string(letras);
        }

        /// <summary>
        /// The older display name records in save.dat may be stored under; it is the current one.
        /// </summary>
        public string ActualizaNombres(string n)
        {
            return CambiaNombre(n);
        }

        public void CargaDatos(string path)
        {
            foreach (string[] linea in LeeClaves(path))
            {
                if (linea[0] == "Start")
                    paginaActual = int.Parse(linea[1]);
                else if (linea[0].StartsWith("Turn "))
                {
                    int rival = int.Parse(linea[0].Substring("Turn ".Length));
                    string[] paginas = linea[1].Split(',');
                    for (int c = 0; c < paginas.Length; c++)
                        tabla[rival, c] = int.Parse(paginas[c]);
                }
                else if (linea[0].StartsWith("Damage "))
                {
                    int pagina = int.Parse(linea[0].Substring("Damage ".Length));
                    danyos[pagina] = linea[1];
                }
            }
        }

        public void CargaInfo(string path)
        {
            int fila = 0;
            string[] claves = { "Height", "Attacks", "Body", "Tactics" };
            string[] clavesArmas = { "Weapon1", "Weapon2", "Weapon3", "Weapon4", "Weapon5", "Attributes" };
            foreach (string[] linea in LeeClaves(path))
            {
                int parametro = Array.IndexOf(claves, linea[0]);
                int arma = Array.IndexOf(clavesArmas, linea[0]);
                if (parametro >= 0)
                    parametros[parametro] = int.Parse(linea[1]);
                else if (arma >= 0)
                    armas[arma] = linea[1];
                else if (linea[0] == "Move")
                {
                    string[] campos = linea[1].Split('|');
                    for (int f = 0; f < 8; f++)
                        movimientos[fila, f] = campos[f];
                    fila++;
                }
            }
        }

        public void CargaRestricciones(string path)
        {
            foreach (string[] linea in LeeClaves(path))
            {
                int pagina = int.Parse(linea[0]);
                if (!restricciones.ContainsKey(pagina))
                    restricciones[pagina] = new List<string>();
                restricciones[pagina].Add(linea[1]);
            }
        }

        public void CargaAI(string path)
        {
            int fila = 0;
            foreach (string linea in LeeLineas(path))
            {
                string[] valores = linea.Split(',');
                for (int c = 0; c < 20; c++)
                    ai[fila, c] = int.Parse(valores[c]);
                fila++;
            }
        }

        public void CambiaPaginaActual(int p)
        {
            paginaActual = p;
        }

        public int DevuelvePaginaActual()
        {
            return paginaActual;
        }

        /// <summary>
        /// Turns to the page the table gives for the rival's and the owner's maneuver indices and
        /// returns it; -1 or an undefined pair leaves the current page.
        /// </summary>
        public int CambiaPagina(int a, int b)
        {
            if (a >= 0 && b >= 0 && tabla[a, b] != 0)
                paginaActual = tabla[a, b];
            return paginaActual;
        }

        /// <summary>
        /// "None" or "hit|critical|type": the damage the owner takes on that page.
        /// </summary>
        public string DamageReceived(int p)
        {
            string danyo;
            return danyos.TryGetValue(p, out danyo) ? danyo : "None";
        }

        public bool DevuelveExisteDanyo(int p)
        {
            return DamageReceived(p) != "None";
        }

        /// <summary>
        /// The restriction texts of a page in file order (empty when none).
        /// </summary>
        public string[] DevuelveRestricciones(int pagina)
        {
            List<string> lista;
            return restricciones.TryGetValue(pagina, out lista) ? lista.ToArray() : new string[0];
        }

        /// <summary>
        /// A copy of the maneuver row whose page (field 2) is p, or eight "0" when there is none.
        /// </summary>
        public string[] InformacionMovimiento(int p)
        {
            string[] fila = { "0", "0", "0", "0", "0", "0", "0", "0" };
            for (int i = 0; i < movimientos.GetLength(0) && movimientos[i, 2] != null; i++)
            {
                if (movimientos[i, 2] == p.ToString())
                {
                    for (int f = 0; f < 8; f++)
                        fila[f] = movimientos[i, f];
                    break;
                }
            }
            return fila;
        }

        public int[] DevuelveParametros()
        {
            return parametros;
        }

        public string[,] DevuelveMovimientos()
        {
            return movimientos;
        }

        public string[] DevuelveArmas()
        {
            return armas;
        }

        public int[,] DevuelveAI()
        {
            return ai;
        }

        /// <summary>
        /// Names and costs of the items of one kind, padded to 20 (names null, costs 99); both stay
        /// null when the list cannot be read.
        /// </summary>
        public void ObtieneDatosItems(string tipo, ref string[] nombres, ref int[] costes, string ruta)
        {
            try
            {
                string[] n = new string[maxItems];
                int[] c = new int[maxItems];
                int i = 0;
                foreach (string linea in LeeLineas(ruta + "data/" + tipo + "-s.txt"))
                {
                    string[] campos = linea.Split('|');
                    n[i] = campos[0];
                    c[i] = int.Parse(campos[1]);
                    i++;
                }
                for (; i < maxItems; i++)
                    c[i] = 99;
                nombres = n;
                costes = c;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The restriction text of each item (20 entries, "" after the last); null when the list
        /// cannot be read.
        /// </summary>
        public void ObtieneRestriccionesItems(string tipo, ref string[] restr, string ruta)
        {
            try
            {
                string[] r = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                int i = 0;
                foreach (string linea in File.ReadAllLines(ruta + "data/" + tipo + "-r.txt"))
                {
                    if (linea.StartsWith(";"))
                        continue;
                    r[i++] = linea;
                }
                restr = r;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads save.dat (layout written by FormResultado): per record the lowercased name,
        /// current XP, total XP, extra BP, number of improved maneuvers and challenge stage; the
        /// names after the last record are "". Nothing happens when the file is missing.
        /// </summary>
        public void DevuelveDatosGuardados(string file, ref string[] nombres, ref int[] expActual, ref int[] expTotal, ref int[] extraBp, ref int[] mejorados, ref int[] challenge)
        {
            for (int k = 0; k < nombres.Length; k++)
                nombres[k] = "";
            if (!File.Exists(file))
                return;
            using (BinaryReader lector = new BinaryReader(File.OpenRead(file)))
            {
                for (int w = 0; w < 5; w++)
                {
                    lector.ReadString();
                    lector.ReadString();
                    lector.ReadInt32();
                }
                int k = 0;
                while (lector.PeekChar() != -1)
                {
                    string nombre = lector.ReadString();
                    if (nombre == "")
                        continue;
                    int version = lector.ReadInt32();
                    nombres[k] = nombre.ToLower();
                    expTotal[k] = lector.ReadInt32();
                    expActual[k] = lector.ReadInt32();
                    extraBp[k] = lector.ReadInt32();
                    mejorados[k] = 0;
                    for (int j = 0; j < 32; j++)
                    {
                        if (lector.ReadInt32() > 0)
                            mejorados[k]++;
                    }
                    challenge[k] = 0;
                    if (version > 1)
                    {
                        lector.ReadString();
                        for (int j = 0; j < 10; j++)
                            lector.ReadInt32();
                        if (version > 2)
                            challenge[k] = lector.ReadInt32();
                    }
                    k++;
                }
            }
        }

        /// <summary>
        /// The lines of a file without comments and blank lines.
        /// </summary>
        static List<string> LeeLineas(string path)
        {
            List<string> lineas = new List<string>();
            foreach (string linea in File.ReadAllLines(path))
            {
                if (linea.Trim() != "" && !linea.StartsWith(";"))
                    lineas.Add(linea);
            }
            return lineas;
        }

        /// <summary>
        /// The "Key=value" lines of a file as {key, value}, split at the first "=".
        /// </summary>
        static List<string[]> LeeClaves(string path)
        {
            List<string[]> claves = new List<string[]>();
            foreach (string linea in LeeLineas(path))
            {
                int igual = linea.IndexOf('=');
                claves.Add(new[] { linea.Substring(0, igual), linea.Substring(igual + 1) });
            }
            return claves;
        }
    }
}
