using System;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Threading;
using System.Linq;

namespace QBBattle
{
	public partial class FormPrincipal : Form
	{
		
		protected void OnEmisor(object sender, DoWorkEventArgs e)
		{
			try{
				// Busy-waits with no sleep until a menu handler or SetAddressPort changes the
				// port. -1 means not connected yet, and -2 means the connection was abandoned,
				// which skips or ends the send loop.
				while(Volatile.Read(ref puertoOnline) == -1){}
				
				if(puertoOnline != -2)
				{
					byte[] recibidos = new byte[200];
					conectadoOnline = true;
					
					while(conectadoOnline && Volatile.Read(ref puertoOnline) != -2){
						
						if(mandaDatos){
							
							// Each message waits for the peer's reply, because the receiver side
							// answers "OK" to every message. mandaDatos is cleared only after that
							// reply, so the next message is never sent before the previous one is
							// acknowledged.
							mandador.Send(Encoding.UTF8.GetBytes(datosParaMandar));
							datosParaMandar = "";
							
							mandador.Receive(recibidos);
							
							mandaDatos = false;
						}
						
						Thread.Sleep(100);
					}
				}
				
				// Reached both after the send loop ends and when the port is -2, so the socket is
				// closed in either case.
				mandador.Close();
				conectadoOnline = false;
				
			}catch(Exception excep) when (!(excep is ThreadAbortException)){
				MessageBox.Show("Error while sending. If your opponent didn't disconnect, let the author know about the following exception, for it to be fixed sooner.\r\nThanks for you cooperation.\r\n\r\nUnexpected exception: " + excep.Message);
				conectadoOnline = false;
			}
		}
		
		protected void OnReceptor(object sender, DoWorkEventArgs e)
		{
			while(Volatile.Read(ref puertoOnline) == -1){}
			
			if(puertoOnline != -2)
			{
				// Listens on every local interface at the agreed port. The sender connects to the
				// opponent's receiver in the same way.
				IPEndPoint ipepServer = new IPEndPoint(IPAddress.Any, puertoOnline);
				Socket receptor = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				
				try{
					
					receptor.Bind(ipepServer);

					receptor.Listen(10);
					
					int numeroDatos = 0;
					byte[] recibidos = new byte[200];
					
					while(true){
						
						// Only one client is served at a time. When it disconnects, the loop goes
						// back to Accept for the next one. An abandoned connection (-2) stops
						// listening, so that the next attempt can listen on the port again.
						while(!receptor.Poll(100000, SelectMode.SelectRead) && Volatile.Read(ref puertoOnline) != -2){}
						if(puertoOnline == -2) break;
						Socket cliente = receptor.Accept();
						numeroDatos++;
						
						conectadoOnline = true;
						
						while(conectadoOnline){
							
							// Only the bytes this call received are read. None means the peer
							// closed the connection, which ends this client.
							int leidos = cliente.Receive(recibidos);
							if(leidos == 0) conectadoOnline = false;
							
							if(leidos > 0){
								
								// Tell the player who won
								if(Encoding.UTF8.GetString(recibidos, 0, leidos).Trim('\0').StartsWith("Decision") || Encoding.UTF8.GetString(recibidos, 0, leidos).Trim('\0').StartsWith("PruebaManda") || Encoding.UTF8.GetString(recibidos, 0, leidos).Trim('\0').StartsWith("PruebaRecibe")){
									
									// Result and test messages go straight to RecibeDatosOnline on
									// this thread. Everything else is handed to a separate worker
									// below.
									RecibeDatosOnline(Encoding.UTF8.GetString(recibidos, 0, leidos));
								
								// Analyze the data to get battle parameters
								}else{
									// Shared field read by SegundoBGW. The worker copies it first,
									// because the next received message overwrites it.
									datosRecibidos = Encoding.UTF8.GetString(recibidos, 0, leidos);
									
									// Launch a second backgroundworker because otherwise the code might generate a timeoutexception
									BackgroundWorker receptorBGW = new BackgroundWorker();
									receptorBGW.DoWork += new DoWorkEventHandler(SegundoBGW);
									receptorBGW.RunWorkerAsync();
								}
								
								// Send OK
								cliente.Send(Encoding.UTF8.GetBytes("OK"));
							}
						
							Thread.Sleep(100);
						}
						
						cliente.Close();
						conectadoOnline = false;
					}
					receptor.Close();
					
				}catch(Exception excep) when (!(excep is ThreadAbortException)){
					MessageBox.Show("Error while receiving. If your opponent didn't disconnect, let the author know about the following exception, for it to be fixed sooner.\r\nThanks for you cooperation.\r\n\r\nUnexpected exception: " + excep.Message);
					conectadoOnline = false;
				}
			}
		}
		
		/// <summary>
		/// Runs RecibeDatosOnline on the thread that created the form, re-entering itself through
		/// Invoke when called from a worker.
		/// </summary>
		private void SetText(string text){
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.
			if (this.InvokeRequired)
			{	
				SetTextCallback d = new SetTextCallback(SetText);
				this.Invoke(d, new object[] { text });
				
			}else{
				
				RecibeDatosOnline(text);
			}
		}
		
		// Second thread, just in case. Initially the receiver used BeginInvoke to delay that piece of code but it could
		// overload, so in the end a second auxiliary background worker is used
		protected void SegundoBGW(object sender, DoWorkEventArgs e)
		{
			// Copied before waiting, so a later message stored in datosRecibidos does not replace
			// this one.
			String texto = datosRecibidos;
			
			// 1 while a worker is applying its message. Each one waits until it can take it from
			// 0 to 1, so messages are applied one at a time.
			while(Interlocked.CompareExchange(ref semaforoMultiCharacter, 1, 0) != 0){
				Thread.Sleep(100);
			}
			
			// In case it's a multi-character battle first, make sure the battle
			// has been prepared
			if(texto.StartsWith("Character=")){
				
				// A "Character=" message can arrive before the selection screen exists. It waits
				// until an MDI child is open, that child is FormSeleccion, and preparadoOnline is
				// set.
				while(MdiChildren.Length < 1){
					Thread.Sleep(100);
				}
				
				while(MdiChildren[0].Name != "FormSeleccion" || preparadoOnline == false){
					Thread.Sleep(100);
				}
			}
			
			// Marshals the text onto the UI thread through Invoke.
			SetText(texto);
			
			Interlocked.Exchange(ref semaforoMultiCharacter, 0);
		}
		
		/// <summary>
		/// Marshals onto the UI thread. On the UI thread it currently does nothing.
		/// </summary>
		private void SetTextB(ref Socket socket){
			
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.
			if (this.InvokeRequired)
			{	
				CreateForm d = new CreateForm(SetTextB);
				this.Invoke(d, new object[] { socket });
				
			}else{
				
			}
		}
		
		// Save the IP and port, so the battle can create a receptor/emissor for the direction of the opponent
		public void SetAddressPort(String address, int port){
			direccionOnline = address;
			puertoOnline = port;
		}
		
		// One versus One battle
		private void singleModeOnlineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			modoOnline = true;
			
			try{
				if(!conectadoOnline){
					// Resetting to -1 before ComienzaOnline makes the wait below block until a
					// connection is made or the port is set to -2.
					puertoOnline = -1;	// puertoOnline is -1 until the player is connected to something
					ComienzaOnline();
				}
				
				// Spins on the UI thread until either condition changes. Both flags must therefore
				// be set from another thread.
				while(!Volatile.Read(ref conectadoOnline) && Volatile.Read(ref puertoOnline) != -2){}
				
				// -2 means the connection was abandoned, so online mode is turned off and no
				// battle starts.
				if(puertoOnline == -2)
					modoOnline = false;
				else{
					modoJuego = 2;
					ComienzaJuego();
				}
				
			}catch(Exception excep){
				MessageBox.Show("Let the author know about the following exception, for it to be fixed sooner.\r\nThanks for your cooperation.\r\n\r\nUnexpected exception: " + excep.Message);
			}
		}
		
		private void tagBattleOnlineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try{
				
				// Tag modes need two characters on each side.
				if(numeroPersonajes >= 2){
					modoOnline = true;
					
					if(!conectadoOnline){
						puertoOnline = -1;
						ComienzaOnline();
					}
					
					while(!Volatile.Read(ref conectadoOnline) && Volatile.Read(ref puertoOnline) != -2){}
					
					if(puertoOnline == -2)
						modoOnline = false;
					else{
						variacion = 1;
						modoJuego = 13;
						ComienzaJuego();
					}
				}else{
					MessageBox.Show("You must have at least 2 characters to play Tag Battle");
				}
				
			}catch(Exception excep){
				MessageBox.Show("Let the author know about the following exception, for it to be fixed sooner.\r\nThanks for your cooperation.\r\n\r\nUnexpected exception: " + excep.Message);
			}
		}
		
		private void blindSelectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(!conectadoOnline){
				// blindSelect is kept as 0 or 1 and mirrors the menu check mark. The setting can
				// only be changed while not connected online.
				blindSelect = 1 - blindSelect;
				
				blindSelectToolStripMenuItem.Checked = !blindSelectToolStripMenuItem.Checked;
				
				// If the battle is on, update its mode
				if(MdiChildren.Length > 0){
					if(MdiChildren[0].Name == "FormBatalla")
						((FormBatalla)MdiChildren[0]).SetBlindSelect(blindSelectToolStripMenuItem.Checked);
				}
			}
		}
		
		// Return if blindSelect is activated
		public bool DevuelveBlindSelect(){
			return blindSelectToolStripMenuItem.Checked;
		}
		
		private void reverseImagesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Kept as 0 or 1, in step with the check mark.
			reverseImages = 1 - reverseImages;
			
			reverseImagesToolStripMenuItem.Checked = !reverseImagesToolStripMenuItem.Checked;
			
			// If the battle is on, update its mode
			if(MdiChildren.Length > 0){
				if(MdiChildren[0].Name == "FormBatalla")
					((FormBatalla)MdiChildren[0]).SetReverseImages(reverseImagesToolStripMenuItem.Checked);
			}
		}
		
		// Return if reverseImages is toggled
		public bool DevuelveReverseImages(){
			return reverseImagesToolStripMenuItem.Checked;
		}
		
		// Read the teams file
		private void CompilaTeams(){
			
			// Use mod file if it exists.
			String archivoLeer = "config/teams list.txt";
			
			if(!File.Exists(archivoLeer))
				archivoLeer = "config/default/teams list.txt";
			
			if(File.Exists(rutaDirectorio + archivoLeer)){
				
				StreamReader Leer = new StreamReader(rutaDirectorio + archivoLeer);
				DateTime fechaModificacion = DateTime.Now;
				string line = "a";
				
				int nArray = 500;
				string[] itemsArray = new string[nArray];
				string[] itemsArrayAux = new string[nArray];
				string[] itemsArrayAux2 = new string[nArray];
				
				int numItems = 0;
				int numEditItems = 0;
				String[] player;
				
				line = Leer.ReadLine();
				// Skips leading ";" comment lines. The file must contain at least one line that is
				// not a comment.
				while(line.StartsWith(";"))
					line = Leer.ReadLine();
				
				int estado = -1;
				
				while (line != null)
				{
					if(line == "[Edit Teams]" || line == "[Player Teams]"){
						estado++;
						if(line == "[Player Teams]"){
							// The edit list is fixed at the moment the "[Player Teams]" header is
							// met.
							editEquipos = new string[numEditItems];
							
							for(int i = 0; i < numEditItems; i++){
								editEquipos[i] = itemsArrayAux[i];
							}
						}
					}else{
						
						if(line != "" && !line.StartsWith(";")){
							
							if(estado == 0){
								
								itemsArrayAux[numEditItems] = line;
								numEditItems++;

							}else{
								
								itemsArray[numItems] = line;
								numItems++;
							}
						}
					}
					
					line = Leer.ReadLine();
				}
				
				Leer.Close();
				
				// First, parse the first character of the combination from a to g
				for(int f = 0; f < numItems; f++){
					// n[0],n[1],n[2]  :  n[3]
					player = new string[4];
					String[] barra = itemsArray[f].Split(':');	// n[0],n[1],n[2] <-> n[3]
					
					// Substring(1) drops the space after the colon. For "x, y, z: 7*" the result
					// is "7*".
					player[3] = barra[1].Substring(1);
					
					String[] coma = barra[0].Split(',');	// n[0] <-> n[1] <-> n[2]
					
					// Append the first letter of each character of the combination in front
					// letra1|letra2|letra3|numero-combinacion
					String coma0 = coma[0].Split(',')[0];	// n[0]
					// The names after each comma are expected to start with one space, which
					// Substring(1) removes.
					String coma1 = barra[0].Split(',')[1].Substring(1);	// n[1]
					String coma2 = barra[0].Split(',')[2].Substring(1);	// n[2]
					
					player[0] = coma0;
					player[1] = coma1;
					player[2] = coma2;
					
					// Sort
					if(string.Compare(player[0],player[1]) > 0){
						String aux = player[0];
						player[0] = player[1];
						player[1] = aux;
					}
					if(string.Compare(player[0],player[2]) > 0)
					{
						String aux = player[0];
						player[0] = player[2];
						player[2] = aux;
					}
					if(string.Compare(player[1],player[2]) > 0)
					{
						String aux = player[1];
						player[1] = player[2];
						player[2] = aux;
					}
					
					// Append the first character for easier sorting and parsing
					itemsArray[f] = player[0] + "|" + player[1] + "|" + player[2] + "|" + player[3];
				}
				
				// Sort alphabetically (first character)
				IComparer myComparer = new TeamComparer();
				// Groups entries with equal first and second names next to each other. The
				// counting below depends on that order.
				Array.Sort(itemsArray, 0, numItems, myComparer);
				
				// Get the biggest array dimensions
				int dimX = 0, dimY = 0, dimZ = 0, maxX = 0;
				int numTipos = 1;
				// Reads entry 0, so at least one team line must exist under the player section.
				String anterior0 = itemsArray[0].Split('|')[0];
				String anterior1 = itemsArray[0].Split('|')[1];
				for(int f = 0; f < numItems; f++){
					String[] letras = itemsArray[f].Split('|');
					
					if(letras[0] != anterior0 || letras[1] != anterior1){
						
						if(dimY > dimZ)
							dimZ = dimY;
						
						dimY = 0;
					}
					if(letras[0] != anterior0){
						
						if(dimX > maxX)
							maxX = dimX;
						
						dimX = 0;
						numTipos++;
					}
					
					anterior0 = letras[0];
					anterior1 = letras[1];
					dimX++;
					dimY++;
				}
				
				if(dimY > dimZ)
					dimZ = dimY;
				if(dimX > maxX)
					maxX = dimX;
				
				// Array of parsing
				playerEquipos = new string[numTipos, maxX, dimZ, 4];

				// Final array with those marked with *
				finalEquipos = new string[nArray, 5];
				
				int c1 = 0, c2 = 0, c3 = 0;
				
				int numeroFinales = 0;
				
				anterior0 = itemsArray[0].Split('|')[0];
				anterior1 = itemsArray[0].Split('|')[1];
				// c2 indexes the first-name group, c3 the second-name subgroup inside it, and c1
				// the position inside that subgroup. Each index is reset when its outer key
				// changes, which keeps it within the sizes counted above.
				for(int f = 0; f < numItems; f++){
					String[] letras = itemsArray[f].Split('|');
					
					if(letras[0] != anterior0 || letras[1] != anterior1){
						c3++;
						c1 = 0;
					}
					if(letras[0] != anterior0){
						c2++;
						c3 = 0;
					}
					
					anterior0 = letras[0];
					anterior1 = letras[1];
					
					// Partition them by their first letters for selection order
					playerEquipos[c2, c3, c1, 0] = letras[0];
					playerEquipos[c2, c3, c1, 1] = letras[1];
					playerEquipos[c2, c3, c1, 2] = letras[2];

					// A trailing "*" marks the entry for finalEquipos. The star is stripped before
					// the number is stored in either array.
					if(letras[3].EndsWith("*")){
						letras[3] = letras[3].Remove(letras[3].Length - 1);
						
						finalEquipos[numeroFinales, 0] = letras[0];
						finalEquipos[numeroFinales, 1] = letras[1];
						finalEquipos[numeroFinales, 2] = letras[2];
						finalEquipos[numeroFinales, 3] = letras[3];
						// f is the entry's position in the sorted list.
						finalEquipos[numeroFinales, 4] = f.ToString();	// Store the architecture order
						
						numeroFinales++;
					}
					
					playerEquipos[c2, c3, c1, 3] = letras[3];
					c1++;
				}
				numItems++;
			}
		}
		
		// Parse the tags order
		private void CompilaTags(){
			
			// Use mod file if it exists.
			String archivoLeer = "config/tags list.txt";
			
			if(!File.Exists(archivoLeer))
				archivoLeer = "config/default/tags list.txt";
			
			if(File.Exists(rutaDirectorio + archivoLeer)){
					
				StreamReader Leer = new StreamReader(rutaDirectorio + archivoLeer);
				DateTime fechaModificacion = DateTime.Now;
				string line = "a";
				
				int nArray = 500;
				string[] itemsArray = new string[nArray];
				string[] itemsArrayAux = new string[nArray];
				string[] itemsArrayAux2 = new string[nArray];
				
				int numItems = 0;
				int numEditItems = 0;
				
				line = Leer.ReadLine();
				while(line.StartsWith(";"))
					line = Leer.ReadLine();
				
				int estado = -1;
				
				while (line != null)
				{
					if(line == "[Edit Tags]" || line == "[Player Tags]"){
						estado++;
						if(line == "[Player Tags]"){
							editParejas = new string[numEditItems];
							
							for(int i = 0; i < numEditItems; i++){
								editParejas[i] = itemsArrayAux[i];
							}
						}
					}else{
						
						if(line != "" && !line.StartsWith(";")){
							
							if(estado == 0){
								
								itemsArrayAux[numEditItems] = line;
								numEditItems++;
							
							}else{
								
								itemsArray[numItems] = line;
								numItems++;
							}
						}
					}
					
					line = Leer.ReadLine();
				}
				
				Leer.Close();
				
				// First make it so the greater character is second. n[0],n[1] : n[2]
				String[] parejaA = new String[numItems];
				String[] parejaB = new String[numItems];
				String[] parejaC = new String[numItems];
				String[] parejaD = new String[numItems];
				int[] parejaN = new int[numItems];
				
				for(int f = 0; f < numItems; f++){
					
					// First make it so the greater character is second. n[0],n[1] : n[2]
					
					// n[0],n[1] : n[2]
					String[] pareja = new String[3];
					String[] barra = itemsArray[f].Split(':');	// n[0],n[1] <-> n[2]
					
					pareja[2] = barra[1].Substring(1);
					
					// Append the first letter of each character of the combination in front 
					// letra0|letra1|numero-combinacion
					String barra0 = barra[0].Split(',')[0];	// n[0]
					String barra1 = barra[0].Split(',')[1].Substring(1);	// n[1]
					
					pareja[0] = barra0;
					pareja[1] = barra1;
					
					// Puts the two names in ascending order, so "b, a" and "a, b" are treated as
					// the same pair.
					if(string.Compare(barra0,barra1) > 0)
					{
						pareja[0] = barra1;
						pareja[1] = barra0;
					}
					
					itemsArray[f] = pareja[0] +  "|" + pareja[1] + "|" + pareja[2];
					
					parejaA[f] = pareja[0];
					// parejaB starts as a copy of parejaA. Sorting it with parejaD reorders the
					// numbers by the same first names, while parejaA carries the second names in
					// parejaC.
					parejaB[f] = pareja[0];
					parejaC[f] = pareja[1];
					parejaD[f] = pareja[2];
					parejaN[f] = f;
				}
				
				// Then sort them by inner characters
				Array.Sort(parejaA, parejaC);
				Array.Sort(parejaB, parejaD);
				
				// Finally parse them by first character
				int dimY = 0, maxY = 0;
				String anterior = parejaA[0];
				
				for(int f = 0; f < numItems; f++){
					
					if(parejaA[f] != anterior){
						
						if(dimY > maxY)
							maxY = dimY;
						
						dimY = 0;
					}
					
					anterior = parejaA[f];
					dimY++;
				}
				
				if(dimY > maxY)
					maxY = dimY;
				
				finalParejas = new string[nArray, 4];
				// Indexed by first-name group, position inside the group, and then first name,
				// second name or number.
				playerParejas = new string[numItems, maxY, 3];
				
				int c1 = 0, c2 = 0, c3 = 0;
				
				anterior = parejaA[0];
				
				for(int f = 0; f < numItems; f++){
					
					if(parejaA[f] != anterior){
						c2++;
						c3 = 0;
					}
					
					anterior = parejaA[f];
					
					playerParejas[c2, c3, 0] = parejaA[f];
					playerParejas[c2, c3, 1] = parejaC[f];
					
					// Store a list of the tags marked with *
					if(parejaD[f].EndsWith("*")){
						
						parejaD[f] = parejaD[f].Remove(parejaD[f].Length - 1);
						
						finalParejas[c1, 0] = parejaA[f];
						finalParejas[c1, 1] = parejaC[f];
						finalParejas[c1, 2] = parejaD[f];
						finalParejas[c1, 3] = f.ToString();
						
						c1++;
					}
					
					playerParejas[c2, c3, 2] = parejaD[f];
					c3++;
				}
				numItems++;
			}
		}
		
		// Read the special characters file
		private void CompilaSpecial(){
			
			// Use mod file if it exists.
			String archivoLeer = "config/special chars.txt";
			
			if(!File.Exists(archivoLeer))
				archivoLeer = "config/default/special chars.txt";
			
			if(File.Exists(rutaDirectorio + archivoLeer)){
					
				StreamReader Leer = new StreamReader(rutaDirectorio + archivoLeer);
				DateTime fechaModificacion = DateTime.Now;
				string line = "a";
				
				// Arrays of special characters
				bannedPersonajes = new string[maximoPersonajes];
				jefesTorneo = new string[2];
				// Used when the file has no "[Drake Tournament Boss]" section.
				jefeColdDrake = "cold drake";	// default case
				
				line = Leer.ReadLine();
				while(line.StartsWith(";"))
					line = Leer.ReadLine();
				
				// Change line when the key string is met
				// 0: banned
				// 1: bosses
				// 2: drake boss
				int estado = -1;
				
				int boss = -1;
				
				int numeroBaneados = -1;
				
				while (line != null)
				{
					if(line == "[Banned]" || line == "[Single Tournament Bosses]" || line == "[Drake Tournament Boss]"){
						
						if(line == "[Banned]"){
							
							numeroBaneados = 0;
							estado = 0;
						}
						if(line == "[Single Tournament Bosses]"){
							
							boss = 0;
							estado = 1;
						}
						if(line == "[Drake Tournament Boss]"){
							
							estado = 2;
						}
					}else{
						
						// Add banned characters to array
						if(estado == 0){
							// Empty lines are skipped. The number of banned entries is bounded by
							// maximoPersonajes.
							if(line != ""){
								
								bannedPersonajes[numeroBaneados] = line;
								numeroBaneados++;
							}
						}
						
						// Boss characters
						if(estado == 1){
							if(line != ""){
								
								jefesTorneo[boss] = line;
							
								// Only two boss slots exist. Any boss line after the second
								// overwrites slot 1.
								if(boss < 1){
									boss++;
								}
							}
						}
						
						// Cold drake special character
						if(estado == 2){
							
							// Every line in this section is stored, empty ones included, so the
							// last line wins.
							jefeColdDrake = line;
						}
					}
					line = Leer.ReadLine();
				}
				Leer.Close();
			}
		}
		
		// Tag battle code when selecting the Tag Battle tournament game mode
		private void tagTournamentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			modoOnline = false;
			
			// CompruebaTorneo returns "OK" or a message to show the player.
			String devolver = CompruebaTorneo(3);
			
			if(devolver =="OK"){
				modoJuego = 14;
				ComienzaJuego();
			}else
				MessageBox.Show(devolver);
		}
		
		// True Versus (The objective is to defeat all characters of the opponent)
		private void tagTrueVersusToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(numeroPersonajes >= 2){
				modoOnline = false;
				variacion = 0;
				modoJuego = 15;
				ComienzaJuego();
			}else
				MessageBox.Show("You must have at least 2 characters to play Tag Battle");
		}
		
		private void freeBattle2Vs1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(numeroPersonajes >= 2){
				modoOnline = false;
				variacion = 0;
				modoJuego = 16;
				ComienzaJuego();
			}else
				MessageBox.Show("You must have at least 2 characters to play Multiplayer Battle");
		}
		
		private void freeBattle1vs2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(numeroPersonajes >= 2){
				modoOnline = false;
				// In mode 16, variacion selects the layout. Free battle uses 0 for 2v1 and 10 for
				// 1v2, while versus uses 1 and 11.
				variacion = 10;
				modoJuego = 16;
				ComienzaJuego();
			}else
				MessageBox.Show("You must have at least 2 characters to play Multiplayer Battle");
		}
		
		// 2v1
		private void versusMode2Vs1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(numeroPersonajes >= 2){
				modoOnline = false;
				variacion = 1;
				modoJuego = 16;
				ComienzaJuego();
			}else
				MessageBox.Show("You must have at least 2 characters to play Multiplayer Battle");
		}
		// 1v2
		private void versusMode1Vs2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(numeroPersonajes >= 2){
				modoOnline = false;
				variacion = 11;
				modoJuego = 16;
				ComienzaJuego();
			}else
				MessageBox.Show("You must have at least 2 characters to play Multiplayer Battle");
		}
		
		private void dataModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			modoOnline = false;
			variacion = 0;
			modoJuego = 17;
			ComienzaJuego();
		}
		
		private void storyModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			modoOnline = false;
			modoJuego = 18;
			ComienzaJuego();
		}
		
		// Check if at least one of the characters of the arrays comparing does not exist.
		// Return the number or character that does not exist
		public int CompruebaPersonajes(string[,] nombres){
			
			int resultado = 0;
			
			for(int f = 0; f < nombres.GetLength(0); f++){
				for(int g = 0; g < nombres.GetLength(1); g++){
					if(nombres[f,g] != ""){
						if(!listaPersonajes.Contains(nombres[f,g]))
							resultado = f * 10 + g;
					}
				}
			}
			
			return resultado;
		}

		// Combat structure that are used to interact between FormBattle and FormPrincipal
		public void AlmacenaReplay(string[] combate, string[] turnos){
			
			for(int f = 0; f < combate.Length; f++)
				informacionCombate[f] = combate[f];
			
			for(int f = 0; f < turnos.Length; f++)
				informacionTurnos[f] = turnos[f];
			
			for(int f = 0; f < turnos.Length; f++)
				informacionTextoTurnos[f] = "";
		}
			
		// Save combat into file
		public void GuardaReplay(String nombreReplay){
			// Check if the folder exists
			if(!File.Exists(rutaDirectorio + "replays/"))
				Directory.CreateDirectory(rutaDirectorio + "replays/");
			
			// Delete same name if it exists, then create a new one
			if(File.Exists(rutaDirectorio + "replays/" + nombreReplay))
				File.Delete(rutaDirectorio + "replays/" + nombreReplay);
			
			StreamWriter Crear = new StreamWriter(rutaDirectorio + "replays/" + nombreReplay);
			
			// Introduce combat data
			for(int f = 0; f < informacionCombate.Length; f++){
	            Crear.WriteLine(informacionCombate[f]);
			}
			
			// Write turn list
			int lineas = 0;
			while(informacionTurnos[lineas] != "" && informacionTurnos[lineas] != null){
				
				Crear.WriteLine(informacionTurnos[lineas]);
				lineas++;
			}
            Crear.Close();
		}
		
		// Load combat data from file
		public void CargaReplay(String nombreReplay){
			
			string line = "a";
			
			// The combat lines come first, one per slot of informacionCombate. Each following line
			// is either a turn or, when it starts with "--", that position's text. Reading stops
			// at the first empty line.
			StreamReader Leer = new StreamReader(rutaDirectorio + "replays/" + nombreReplay);
			
			int lineas = 0;
			Array.Clear(informacionTurnos, 0, informacionTurnos.Length);
			Array.Clear(informacionTextoTurnos, 0, informacionTextoTurnos.Length);
			for(int g = 0; g < informacionCombate.Length; g++){
				informacionCombate[g] = Leer.ReadLine();
			}
			line = Leer.ReadLine();
			
			while (line != "" && line != null)
			{
				// The counter advances for both kinds of line, so a text line and a turn line
				// never share an index.
				lineas++;
				
				if(line.StartsWith("--")){
					
					informacionTextoTurnos[lineas-1] = line.Substring(2);
				
				}else{
					
					informacionTurnos[lineas-1] = line;
				}
				
				line = Leer.ReadLine();
			}
			
			Leer.Close();
		}
		
		// Save the different replay stats
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(informacionCombate[0] == null)
				MessageBox.Show("There's no combat data to save");
			else{
				// Menu item names look like "save01ToolStripMenuItem", so Substring(4,2) yields
				// "01". "load01ToolStripMenuItem" yields the same digits.
				String numero = ((ToolStripMenuItem)sender).Name.Substring(4,2);
				
				String nombreReplay = "replay" + numero + ".txt";
				
				bool guardar = true;
				
				if(File.Exists(rutaDirectorio + "replays/" + nombreReplay)){
					DialogResult dialogo = MessageBox.Show("Overwrite replay " + numero + "?", "Confirm overwrite", MessageBoxButtons.OKCancel);
					
					if(dialogo == DialogResult.Cancel)
						guardar = false;
				}
				
				if(guardar){
					GuardaReplay(nombreReplay);
					
					ActualizaReplay();
				}
			}
		}
		
		// Load the different replay stats
		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			String nombreReplay = "replay" + ((ToolStripMenuItem)sender).Name.Substring(4,2) + ".txt";
			
			bool cargar = true;
			
			// Nothing loads when no characters exist. With no MDI child open there is no battle
			// to quit.
			if(numeroPersonajes > 0){
				if(MdiChildren.Length > 0 && MdiChildren[0].Name == "FormBatalla"){
					DialogResult dialogo = MessageBox.Show("Quit the current battle and load replay?", "Confirm replay", MessageBoxButtons.OKCancel);
					
					if(dialogo == DialogResult.Cancel)
						cargar = false;
				}
						
				if(cargar){
					if(File.Exists(rutaDirectorio + "replays/" + nombreReplay)){
						
						CargaReplay(nombreReplay);

						CogeParametrosReplay();
					}else{
						MessageBox.Show("Replay file not found, make sure \"" + nombreReplay + "\" exists in the replay folder.");
					}
				}
			}
		}
		
		// Launch battle simulation from loaded data
		private void CogeParametrosReplay(){
			
			// Parse loaded data
			String[,] misPersonajes = new String[2,2];
			
			for(int f = 0; f < 2; f++){
				for(int g = 0; g < 2; g++){
					String barra = informacionCombate[1].Split(':')[1];
					
					misPersonajes[g,f] = barra.Split('|')[f].Split('.')[g];
				}
			}
			
			int modo = 0;
			modo = Int32.Parse(informacionCombate[0].Split(':')[1]);
			
			bool cpuControl1 = false, cpuControl2 = false;
			
			cpuControl1 = informacionCombate[3].Split('.')[0] == "1P:CPU";
			cpuControl2 = informacionCombate[3].Split('.')[1] == "2P:CPU";
			
			bool devolver = true;
			
			String elPersonaje = "";
			
			// Search for missing characters compared to the listaPersonajes charlist
			for(int f = 0; f < 2; f++){
				for(int g = 0; g < 2; g++){
					// The comparison uses lowercase names, matching the names passed to the
					// battle.
					if(misPersonajes[f,g] != "" && !listaPersonajes.Contains(misPersonajes[f,g].ToLower())){
						devolver = false;
						elPersonaje = misPersonajes[f,g].ToLower();
					}
				}
			}
			
			// Only load the battle if all characters exist
			if(devolver){
				AbreCombateReplay(misPersonajes, modo, cpuControl1, cpuControl2);
				
			}else{
				MessageBox.Show("Character: " + elPersonaje + " is missing in the chars folder. " +
				                "\r\nIf it was recently renamed, you can open the replay file and change the name manually.");
			}
			
		}
		
		/// <summary>
		/// a is the first character of team 1 and b is the first of team 2. b chooses the music and
		/// the list randomization.
		/// </summary>
		private void AbreCombateReplay(String[,] misPersonajes, int modo, bool cpuControl1, bool cpuControl2){
			
			String a = misPersonajes[0, 0];
			String b = misPersonajes[0, 1];

			RandomizaLista(b);
			
			EmpiezaReproductor("Battle", b);
			
			int nuevoAlto = AlturaAumentada();
			int nuevoAncho = AnchuraAumentada();
			
			modoOnline = false;
			
			int personajesPorLado = 1;
			String[,] equipos = new String[2, 2];
			equipos[0,0] = a.ToLower();
			equipos[1,0] = b.ToLower();
			// Modes 13, 15 and 16 use two characters per side. All other modes use only the first
			// member of each team.
			if(modo == 13 || modo == 15 || modo == 16){
				personajesPorLado = 2;
				if(misPersonajes[1,0] != "")
					equipos[0,1] = misPersonajes[1,0].ToLower();
				if(misPersonajes[1,1] != "")
					equipos[1,1] = misPersonajes[1,1].ToLower();
			}
			
			// Destroy battle, in fortunate case it exists
			while(MdiChildren.Length > 0)
				MdiChildren[0].Close();
			
			FormBatalla nuevaBatalla = new FormBatalla(equipos, personajesPorLado, dificultad, nuevoAncho, nuevoAlto, modo, modoOnline, null);
			nuevaBatalla.MdiParent = this;
			
			// Add flags that the cpus are still cpus
			nuevaBatalla.SetEnemy(cpuControl1, cpuControl2);
			
			nuevaBatalla.SetQuickSelect(quickSelect);

			// The turns are loaded before Show, so the battle starts in replay mode.
			nuevaBatalla.LeeReplay(informacionCombate, informacionTurnos, informacionTextoTurnos);
			
			nuevaBatalla.Show();
		}
		
		// Update names of the replays
		private void ActualizaReplay(){
			
			for(int f = 0; f < 10; f++){
				String ceros = "";
				if(f < 9)
					ceros = "0";
				// Zero-pads the slot number, so f=0 gives "01" and f=9 gives "10".
				ceros = ceros + (f+1);
				
				// Check if it exists
				if(File.Exists(rutaDirectorio + "replays/replay" + ceros + ".txt")){
					StreamReader fichero = new StreamReader(rutaDirectorio + "replays/replay" + ceros + ".txt");
					
					// Get the battle parameters and change the menu item names to say whats in there
					string linea = fichero.ReadLine();	// skip battle length
					linea = fichero.ReadLine();	// read team data
					
					String[,] equipitos = new String[2,2];
					
					for(int c = 0; c < 2; c++){
						String barra = linea.Split(':')[1];
						for(int d = 0; d < 2; d++){
							equipitos[d,c] = barra.Split('|')[c].Split('.')[d];
						}
					}
					
                    fichero.Close();
					
					string nombre1 = equipitos[0,0];
					if(equipitos[1,0] != null && equipitos[1,0] != ""){
						String rec1 = equipitos[0,0];
						// Long names are cut to four letters when a side has a second member.
						// "abcdef" and "gh" become "abcd-gh".
						if(rec1.Length > 3)
							rec1 = rec1.Substring(0,4);
						
						String rec2 = equipitos[1,0];
						if(rec2.Length > 3)
							rec2 = rec2.Substring(0,4);
						
						nombre1 = rec1 + "-" + rec2;
					}
					
					string nombre2 = equipitos[0,1];
					if(equipitos[1,1] != null && equipitos[1,1] != ""){
						String rec1 = equipitos[0,1];
						if(rec1.Length > 3)
							rec1 = rec1.Substring(0,4);
						
						String rec2 = equipitos[1,1];
						if(rec2.Length > 3)
							rec2 = rec2.Substring(0,4);
						
						nombre2 = rec1 + "-" + rec2;
					}
					
					// Introduce team name into menu item text
					itemSaveReplays[f].Text = ceros + ": " + nombre1 + " vs " + nombre2;
					itemLoadReplays[f].Text = ceros + ": " + nombre1 + " vs " + nombre2;
				}
				
			}
		}

		/// <summary>
		/// The arrays are filled in slot order, so index f always matches replay slot f+1.
		/// </summary>
		private void LlenaMenuItems(){
			itemSaveReplays[0] = save01ToolStripMenuItem;
			itemSaveReplays[1] = save02ToolStripMenuItem;
			itemSaveReplays[2] = save03ToolStripMenuItem;
			itemSaveReplays[3] = save04ToolStripMenuItem;
			itemSaveReplays[4] = save05ToolStripMenuItem;
			itemSaveReplays[5] = save06ToolStripMenuItem;
			itemSaveReplays[6] = save07ToolStripMenuItem;
			itemSaveReplays[7] = save08ToolStripMenuItem;
			itemSaveReplays[8] = save09ToolStripMenuItem;
			itemSaveReplays[9] = save10ToolStripMenuItem;

			itemLoadReplays[0] = load01ToolStripMenuItem;
			itemLoadReplays[1] = load02ToolStripMenuItem;
			itemLoadReplays[2] = load03ToolStripMenuItem;
			itemLoadReplays[3] = load04ToolStripMenuItem;
			itemLoadReplays[4] = load05ToolStripMenuItem;
			itemLoadReplays[5] = load06ToolStripMenuItem;
			itemLoadReplays[6] = load07ToolStripMenuItem;
			itemLoadReplays[7] = load08ToolStripMenuItem;
			itemLoadReplays[8] = load09ToolStripMenuItem;
			itemLoadReplays[9] = load10ToolStripMenuItem;
			
			ActualizaReplay();	// Change menu item text
		}
	}
}
