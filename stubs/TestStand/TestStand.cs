// Stand-in for NI TestStand, the host that loads the code module. It holds only what the
// example calls, and runs the example as TestStand's .NET adapter runs a step.
using System;
using System.Threading;
using API = NationalInstruments.TestStand.Interop.API;

namespace TestStand
{
    /// <summary>
    /// An execution that remembers the terminate and abort requests made of it.
    /// </summary>
    public class Execution : API.Execution
    {
        private int requests;

        // What the sequence editor's Terminate and Abort buttons do
        public void Terminate() { Interlocked.Increment(ref requests); }
        /// <summary>
        /// These only count the request. In TestStand, Terminate and Abort also stop the execution,
        /// which this stub never does.
        /// </summary>
        public void Abort() { Interlocked.Increment(ref requests); }

        public API.PropertyObject InitTerminationMonitor()
        {
            return new MonitorData(Volatile.Read(ref requests));
        }

        // sequenceContextParam arrives as System.Reflection.Missing.Value when the caller leaves it out
        public bool GetTerminationMonitorStatus(API.PropertyObject terminationMonitorData, object sequenceContextParam)
        {
            return Volatile.Read(ref requests) > ((MonitorData)terminationMonitorData).RequestsBefore;
        }

        // Where the execution stood when monitoring began
        private class MonitorData : API.PropertyObject
        {
            public readonly int RequestsBefore;
            public MonitorData(int requestsBefore) { RequestsBefore = requestsBefore; }
        }
    }

    /// <summary>
    /// The step's sequence context.
    /// </summary>
    public class SequenceContext : API.SequenceContext
    {
        public SequenceContext(API.Execution execution) { Execution = execution; }
        public API.Execution Execution { get; private set; }
    }

    public static class Program
    {
        // Runs the code module as a step; "abort" or "terminate" on standard input requests that of the execution.
        [STAThread]
        public static void Main()
        {
            var execution = new Execution();
            var context = new SequenceContext(execution);
            var input = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    switch (line.Trim())
                    {
                        case "abort": execution.Abort(); break;
                        case "terminate": execution.Terminate(); break;
                    }
                }
            });
            input.IsBackground = true;
            input.Start();

            var example = new TerminationMonitorExample.TerminationMonitorExample(context);
            bool errorOccurred;
            int errorCode;
            string errorMsg;
            example.startExample(out errorOccurred, out errorCode, out errorMsg);
            Console.WriteLine("errorOccurred: " + errorOccurred);
            Console.WriteLine("errorCode: " + errorCode);
            Console.WriteLine("errorMsg: " + errorMsg);
            example.Dispose();
        }
    }
}
