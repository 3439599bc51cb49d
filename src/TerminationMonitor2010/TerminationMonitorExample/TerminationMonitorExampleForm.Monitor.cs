using System;

using NationalInstruments.TestStand.Interop.API;

namespace TerminationMonitorExample
{
	/// <summary>
	/// The termination monitoring part of TerminationMonitorExampleForm.
	/// </summary>
	public partial class TerminationMonitorExampleForm
	{
		#region Private members

		// The termination monitor data that InitTerminationMonitor created
		private PropertyObject terminationMonitorData;

		#endregion Private members

		/// <summary>
		/// Begins monitoring the execution for termination and abort requests.
		/// </summary>
		public void InitializeTerminationStateChecking()
		{
			// This must run before either query button is used, because both queries pass
			// terminationMonitorData, which stays null until this line sets it.
			terminationMonitorData = seqContext.Execution.InitTerminationMonitor();
		}

		// Monitors the execution as code that is not part of the step: no sequence context
		private void querySequenceTerminationStateBtn_Click(object sender, EventArgs e)
		{
			sequenceStatusLabel.Text = StatusText(seqContext.Execution.GetTerminationMonitorStatus(terminationMonitorData));
		}

		// Monitors the execution from the step: the step's sequence context
		private void queryStepTerminationStateBtn_Click(object sender, EventArgs e)
		{
			// Passing the step's sequence context makes the query as the step; the other button
			// leaves the context out.
			stepStatusLabel.Text = StatusText(seqContext.Execution.GetTerminationMonitorStatus(terminationMonitorData, seqContext));
		}

		/// <summary>
		/// Tests compare the labels against these exact strings.
		/// </summary>
		private static string StatusText(bool terminating)
		{
			return terminating ? "Status: terminating" : "Status: not terminating";
		}
	}
}
