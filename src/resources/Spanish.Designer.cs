namespace QBBattle.resources {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Spanish {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Spanish() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QBBattle.resources.Spanish", typeof(Spanish).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Aleatorio {
            get {
                return ResourceManager.GetString("Aleatorio", resourceCulture);
            }
        }
        
        internal static string Apagado {
            get {
                return ResourceManager.GetString("Apagado", resourceCulture);
            }
        }
        
        internal static string Arcade {
            get {
                return ResourceManager.GetString("Arcade", resourceCulture);
            }
        }
        
        internal static string Atacando {
            get {
                return ResourceManager.GetString("Atacando", resourceCulture);
            }
        }
        
        internal static string Atacar {
            get {
                return ResourceManager.GetString("Atacar", resourceCulture);
            }
        }
        
        internal static string Ataque_Bloqueado {
            get {
                return ResourceManager.GetString("Ataque_Bloqueado", resourceCulture);
            }
        }
        
        internal static string Ataque_Danyo_1 {
            get {
                return ResourceManager.GetString("Ataque_Danyo_1", resourceCulture);
            }
        }
        
        internal static string Ataque_Danyo_2 {
            get {
                return ResourceManager.GetString("Ataque_Danyo_2", resourceCulture);
            }
        }
        
        internal static string Autolesion {
            get {
                return ResourceManager.GetString("Autolesion", resourceCulture);
            }
        }
        
        internal static string Ayuda {
            get {
                return ResourceManager.GetString("Ayuda", resourceCulture);
            }
        }
        
        internal static string Batalla_Equipo {
            get {
                return ResourceManager.GetString("Batalla_Equipo", resourceCulture);
            }
        }
        
        internal static string Cancelar {
            get {
                return ResourceManager.GetString("Cancelar", resourceCulture);
            }
        }
        
        internal static string Cargar_Replay {
            get {
                return ResourceManager.GetString("Cargar_Replay", resourceCulture);
            }
        }
        
        internal static string Combate_Libre {
            get {
                return ResourceManager.GetString("Combate_Libre", resourceCulture);
            }
        }
        
        internal static string Congelado {
            get {
                return ResourceManager.GetString("Congelado", resourceCulture);
            }
        }
        
        internal static string Danyo {
            get {
                return ResourceManager.GetString("Danyo", resourceCulture);
            }
        }
        
        internal static string Datos {
            get {
                return ResourceManager.GetString("Datos", resourceCulture);
            }
        }
        
        internal static string Defensivo {
            get {
                return ResourceManager.GetString("Defensivo", resourceCulture);
            }
        }
        
        internal static string Desafio {
            get {
                return ResourceManager.GetString("Desafio", resourceCulture);
            }
        }
        
        internal static string Descripciones {
            get {
                return ResourceManager.GetString("Descripciones", resourceCulture);
            }
        }
        
        internal static string Desmaterializacion {
            get {
                return ResourceManager.GetString("Desmaterializacion", resourceCulture);
            }
        }
        
        internal static string Dificultad {
            get {
                return ResourceManager.GetString("Dificultad", resourceCulture);
            }
        }
        
        internal static string Dragon {
            get {
                return ResourceManager.GetString("Dragon", resourceCulture);
            }
        }

        internal static string Drenaje_Ganancia {
            get {
                return ResourceManager.GetString("Drenaje_Ganancia", resourceCulture);
            }
        }

        internal static string Drenaje_Perdida {
            get {
                return ResourceManager.GetString("Drenaje_Perdida", resourceCulture);
            }
        }

        internal static string Drenaje_Recuperacion {
            get {
                return ResourceManager.GetString("Drenaje_Recuperacion", resourceCulture);
            }
        }

        internal static string En_Linea {
            get {
                return ResourceManager.GetString("En_Linea", resourceCulture);
            }
        }

        internal static string Entrenamiento {
            get {
                return ResourceManager.GetString("Entrenamiento", resourceCulture);
            }
        }

        internal static string Equilibrado {
            get {
                return ResourceManager.GetString("Equilibrado", resourceCulture);
            }
        }

        internal static string Escapando {
            get {
                return ResourceManager.GetString("Escapando", resourceCulture);
            }
        }

        internal static string Escapar {
            get {
                return ResourceManager.GetString("Escapar", resourceCulture);
            }
        }

        internal static string Estatus {
            get {
                return ResourceManager.GetString("Estatus", resourceCulture);
            }
        }

        internal static string Ganancia {
            get {
                return ResourceManager.GetString("Ganancia", resourceCulture);
            }
        }

        internal static string Golpeado {
            get {
                return ResourceManager.GetString("Golpeado", resourceCulture);
            }
        }

        internal static string Guardar_Replay {
            get {
                return ResourceManager.GetString("Guardar_Replay", resourceCulture);
            }
        }

        internal static string Historia {
            get {
                return ResourceManager.GetString("Historia", resourceCulture);
            }
        }

        internal static string Imagenes_Inversas {
            get {
                return ResourceManager.GetString("Imagenes_Inversas", resourceCulture);
            }
        }

        internal static string Indirecto {
            get {
                return ResourceManager.GetString("Indirecto", resourceCulture);
            }
        }

        internal static string Juego {
            get {
                return ResourceManager.GetString("Juego", resourceCulture);
            }
        }

        internal static string KO {
            get {
                return ResourceManager.GetString("KO", resourceCulture);
            }
        }

        internal static string Lento {
            get {
                return ResourceManager.GetString("Lento", resourceCulture);
            }
        }

        internal static string Mas_Max_BP {
            get {
                return ResourceManager.GetString("Mas_Max_BP", resourceCulture);
            }
        }

        internal static string Medio_BP {
            get {
                return ResourceManager.GetString("Medio_BP", resourceCulture);
            }
        }

        internal static string Menos_Max_BP {
            get {
                return ResourceManager.GetString("Menos_Max_BP", resourceCulture);
            }
        }

        internal static string Mirar {
            get {
                return ResourceManager.GetString("Mirar", resourceCulture);
            }
        }

        internal static string Modo_Pareja {
            get {
                return ResourceManager.GetString("Modo_Pareja", resourceCulture);
            }
        }

        internal static string Multijugador {
            get {
                return ResourceManager.GetString("Multijugador", resourceCulture);
            }
        }

        internal static string Musica {
            get {
                return ResourceManager.GetString("Musica", resourceCulture);
            }
        }

        internal static string Nada {
            get {
                return ResourceManager.GetString("Nada", resourceCulture);
            }
        }

        internal static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }

        internal static string Nuevo_Ataque {
            get {
                return ResourceManager.GetString("Nuevo_Ataque", resourceCulture);
            }
        }

        internal static string Ofensivo {
            get {
                return ResourceManager.GetString("Ofensivo", resourceCulture);
            }
        }

        internal static string Opciones {
            get {
                return ResourceManager.GetString("Opciones", resourceCulture);
            }
        }

        internal static string Pareja {
            get {
                return ResourceManager.GetString("Pareja", resourceCulture);
            }
        }

        internal static string Pasar {
            get {
                return ResourceManager.GetString("Pasar", resourceCulture);
            }
        }

        internal static string Pausar {
            get {
                return ResourceManager.GetString("Pausar", resourceCulture);
            }
        }

        internal static string Petrificacion {
            get {
                return ResourceManager.GetString("Petrificacion", resourceCulture);
            }
        }

        internal static string Rapido {
            get {
                return ResourceManager.GetString("Rapido", resourceCulture);
            }
        }

        internal static string Recuperacion {
            get {
                return ResourceManager.GetString("Recuperacion", resourceCulture);
            }
        }

        internal static string Rendicion {
            get {
                return ResourceManager.GetString("Rendicion", resourceCulture);
            }
        }

        internal static string Replay {
            get {
                return ResourceManager.GetString("Replay", resourceCulture);
            }
        }

        internal static string Resultados {
            get {
                return ResourceManager.GetString("Resultados", resourceCulture);
            }
        }

        internal static string Salir {
            get {
                return ResourceManager.GetString("Salir", resourceCulture);
            }
        }

        internal static string Seleccion_Ciega {
            get {
                return ResourceManager.GetString("Seleccion_Ciega", resourceCulture);
            }
        }

        internal static string Seleccion_Rapida {
            get {
                return ResourceManager.GetString("Seleccion_Rapida", resourceCulture);
            }
        }

        internal static string Selecciona_Ataque {
            get {
                return ResourceManager.GetString("Selecciona_Ataque", resourceCulture);
            }
        }

        internal static string Sobre {
            get {
                return ResourceManager.GetString("Sobre", resourceCulture);
            }
        }

        internal static string Solo {
            get {
                return ResourceManager.GetString("Solo", resourceCulture);
            }
        }

        internal static string Torneo {
            get {
                return ResourceManager.GetString("Torneo", resourceCulture);
            }
        }

        internal static string Torneo_QB {
            get {
                return ResourceManager.GetString("Torneo_QB", resourceCulture);
            }
        }
        
        internal static string Ultra_Rapido {
            get {
                return ResourceManager.GetString("Ultra_Rapido", resourceCulture);
            }
        }
        
        internal static string Velocidad_CPU {
            get {
                return ResourceManager.GetString("Velocidad_CPU", resourceCulture);
            }
        }
        
        internal static string Velocidad_Texto {
            get {
                return ResourceManager.GetString("Velocidad_Texto", resourceCulture);
            }
        }
        
        internal static string Veneno {
            get {
                return ResourceManager.GetString("Veneno", resourceCulture);
            }
        }
        
        internal static string Versus {
            get {
                return ResourceManager.GetString("Versus", resourceCulture);
            }
        }
        
        internal static string Versus_Real {
            get {
                return ResourceManager.GetString("Versus_Real", resourceCulture);
            }
        }
        
        internal static string Volumen {
            get {
                return ResourceManager.GetString("Volumen", resourceCulture);
            }
        }
    }
}
