using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Klasa główna programu
    /// </summary>
    static class Program
    {
#pragma warning disable CA1401 // P/Invokes should not be visible
        private const int SPI_SETKEYBOARDCUES = 0x100B;
        private const int SPI_GETKEYBOARDCUES = 0x100A;
        private const int SPIF_SENDWININICHANGE = 2;

        [DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
        private static extern int SystemParametersInfo(Int32 uAction, Int32 uParam, Int32 lpvParam, Int32 fuWinIni);
#pragma warning restore CA1401

        /// <summary>
        /// Główny punkt wejściowy programu
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Hook do obsługi niewyłapanych błędów
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            // Uruchomienie głównej formy
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            // The fourth argument is 0, so the change is not written to the user profile and no
            // WM_SETTINGCHANGE is broadcast; other windows may not repaint their underlines.
            // Keyboard cues are a Windows setting; elsewhere (Mono) user32 has no such entry.
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            if (windows)
                SystemParametersInfo(SPI_SETKEYBOARDCUES, 0, 1, 0);
            Application.Run(new F_Main(args));
            // Always switches keyboard cues off on exit rather than restoring the value read at
            // start, so a user who had them on before launch loses that setting;
            // SPI_GETKEYBOARDCUES is defined but never read.
            if (windows)
                SystemParametersInfo(SPI_SETKEYBOARDCUES, 0, 0, 0);
        }

        /// <summary>
        /// Służy do wykrywania niewyłapanych błędów program
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show("Wystąpił nieobsłużony błąd:\n" + e.Exception.Message + "\nZostał zapisany do dziennika zdarzeń");
            string source = CommonInfo.ModuleName;
            try
            {
                if (!EventLog.SourceExists(source))
                {
                    EventLog.CreateEventSource(source, "Application");
                }
            }
            catch (System.Security.SecurityException)
            {
                // Looking up or creating a source needs administrative rights; without them the
                // entry goes under the Application source that Windows registers itself.
                source = "Application";
            }
            EventLog.WriteEntry(source, e.Exception.ToString(), EventLogEntryType.Error);
        }
    }
}
