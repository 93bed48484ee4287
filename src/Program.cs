/*
 * Starts the Windows Forms app and picks its main window from the first command-line argument. No
 * argument, or one of a fixed set of codes, opens Form1, and anything else opens Rapor. Any
 * exception kills the process.
 */
using System;
using System.Windows.Forms;


namespace WindowsApplication1
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // Index 0 holds the program's own path, so a length of 1 means no arguments were
            // passed.
            string[] GelenArguman = Environment.GetCommandLineArgs();

            try
            {
                if (GelenArguman.Length == 1)
                    Application.Run(new Form1());

                else
                {

                    // Comparison is exact and case-sensitive, and only the first argument is
                    // checked.
                    if (GelenArguman[1] == "IM" || GelenArguman[1] == "I" || GelenArguman[1] == "D" || GelenArguman[1] == "DM" || GelenArguman[1] == "O" || GelenArguman[1] == "EICD" || GelenArguman[1] == "EACK" || GelenArguman[1] == "EIACK" || GelenArguman[1] == "IO" || GelenArguman[1] == "DO" )
                    {
                        Application.Run(new Form1());
                    }
                    else
                    {
                        Application.Run(new Rapor());
                    }
                }
            }
            catch (Exception)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }

        }
    }
}
