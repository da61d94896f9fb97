using System;
using System.IO;

namespace QBBattle.Tests
{
    /// <summary>
    /// Copies the shipped game folder (data/, chars/, config/, graphics/) to a fresh temporary
    /// folder and makes it the current directory, as the program expects when it starts.
    /// </summary>
    public static class GameFolder
    {
        public static string Prepare()
        {
            string origen = Path.Combine(Root(), "game");
            string destino = Path.Combine(Path.GetTempPath(), "qbbattle-test-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in Directory.GetDirectories(origen, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(origen, destino));
            Directory.CreateDirectory(destino);
            foreach (string file in Directory.GetFiles(origen, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(origen, destino));
            Directory.SetCurrentDirectory(destino);
            return destino;
        }

        static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "game")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }
}
