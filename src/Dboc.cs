/*
 * Reads settings from two fixed text files, each value found by its 1-based line number. Every
 * getter calls GetLine, which reopens the file and scans from the top. A line past the end of the
 * file comes back as "".
 */
using System;
using System.IO;


namespace WelvoNix
{
    public class Dboc
    {
        /// <summary>
        /// Paths are relative to the working directory, and a missing file makes StreamReader throw
        /// FileNotFoundException.
        /// </summary>
        private String rutaConfig = "user/SystemEnv.txt";
        private String rutaLauncher = "user/launcherConfig.txt";

        public string GetLine(string fileName, int line)
        {
            using (var sr = new StreamReader(fileName))
            {
                for (int i = 1; i < line; i++)
                    sr.ReadLine();

                return sr.ReadLine();
            }
        }

        public string getIdUser() {

            var str = GetLine(rutaLauncher, 3);

            return str ?? "";
        }

        public string getResolucion()
        {
            // String concatenation turns a missing line into "", so str is never null. The two
            // lines come back joined by a newline.
            var str = GetLine(rutaConfig, 2) +"\n"+ GetLine(rutaConfig, 3);
            return (str ?? "").ToString();
        }

        public string getMusica()
        {
            var str = GetLine(rutaConfig, 23);
            return str ?? "";
        }

        public string getSonido()
        {
            var str = GetLine(rutaConfig, 24);
            return str ?? "";
        }

        public string getVentana()
        {
            var str = GetLine(rutaConfig, 6);
            return str ?? "";
        }

        public string getAutoStart()
        {
            var str = GetLine(rutaLauncher, 1);
            return str ?? "";
        }

        public string getColorBit()
        {
            var str = GetLine(rutaConfig, 4);
            return str ?? "";
        }

        public string getIdioma()
        {
            var str = GetLine(rutaLauncher,2);
            return str ?? "";
        }

    }
}
