// Stand-in for Enterprise Library's logging block, which NuGet here does not serve.
using System.Collections.Generic;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public int EventId, Priority;
        public string Title, Message;
        public TraceEventType Severity;
        public List<string> Categories = new();
    }

    public static class Logger
    {
        // Traces the entry as one line under each of its categories.
        public static void Write(LogEntry log)
        {
            string line = $"{log.Severity} {log.EventId} {log.Priority} {log.Title}: {log.Message}";
            foreach (string category in log.Categories)
                Trace.WriteLine(line, category);
        }
    }
}
