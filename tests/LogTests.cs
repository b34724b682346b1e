/*
 * Tests that Log.LogEvent traces its entry, prefixed by the app name, to an attached listener, and
 * that a listener failure ends up as traced text instead of an exception.
 */
using System;
using System.Diagnostics;
using Logging;
using Xunit;

public class LogTests
{
    class Listener : TraceListener
    {
        public string Text = "";
        public override void Write(string message) => Text += message;
        /// <summary>
        /// A categorized trace line reaches here as "category: message", so the app name "Bad"
        /// makes this throw.
        /// </summary>
        public override void WriteLine(string message) =>
            Text += message.StartsWith("Bad:") ? throw new Exception("boom") : message;
    }

    static string Run(string appName)
    {
        var listener = new Listener();
        Trace.Listeners.Add(listener);
        try { Log.LogEvent(7, 2, TraceEventType.Warning, appName, "Method", "hello"); }
        finally { Trace.Listeners.Remove(listener); }
        return listener.Text;
    }

    [Fact]
    public void WritesEntryUnderAppName() =>
        Assert.Equal("App: Warning 7 2 Method: hello", Run("App"));

    [Fact]
    public void TracesFaultInsteadOfThrowing() =>
        Assert.Contains("LogEvent() exception: boom", Run("Bad"));
}
