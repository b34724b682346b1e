/*
 * Packs the caller's values into an Enterprise Library log entry and writes it through the static
 * Logger, with the application name as its only category. Any exception is swallowed and reported
 * to Trace instead.
 */
using System;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Logging 
{
    public class Log
    {
        // Enterprise Library Logging wrapper class.
        public static void LogEvent(
            int eventId,
            int priority,
            TraceEventType severity,
            string appName,
            string methodName,
            string message)
        {
            
            try
            {
                LogEntry logEntry = new LogEntry();

                logEntry.EventId = eventId;
                logEntry.Title = methodName;
                logEntry.Priority = priority;
                logEntry.Severity = severity;
                logEntry.Message = message;
                // Clearing first leaves appName as the sole category, so it alone decides routing.
                logEntry.Categories.Clear();                    
                logEntry.Categories.Add(appName);

                Logger.Write(logEntry);
            }

            catch (Exception ex)
            {
                // Failures never reach the caller. The timestamp is local time.
                System.Diagnostics.Trace.WriteLine(
                    String.Format("{0}: LogEvent() exception: {1}{2}", DateTime.Now, ex.Message, Environment.NewLine));                
            }
        }
    }
}
