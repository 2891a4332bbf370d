/*
 * Registers a fixed event source under the Application log when it is missing, and writes warning
 * entries with that source. crearLogEventos reports any failure as false instead of throwing;
 * escribirLogEventos writes every text as a Warning entry.
 */
using System.Diagnostics;

namespace
Cynoro.Internas
{
    static class LogEventos
    {
        public static bool crearLogEventos()
        {
            try
            {
                if (!EventLog.SourceExists(source))
                {
                    EventLog.CreateEventSource(source, "Application");
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static void escribirLogEventos(string txtLog)
        {
            EventLog.WriteEntry(source, txtLog, EventLogEntryType.Warning);
        }

        static string source = "MicrosoftDynamicsNAVClient";
    }
}
