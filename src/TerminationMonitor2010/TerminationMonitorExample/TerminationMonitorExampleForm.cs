/*
 * Builds a fixed-size dialog with two query buttons, two status labels and an OK button.
 * InitializeComponent wires each query button's Click to its own handler. The OK button closes a
 * ShowDialog call with DialogResult.OK, and as AcceptButton it also answers Enter. The constructor
 * creates the controls first and then keeps the SequenceContext in a field for the form's other
 * code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NationalInstruments.TestStand.Interop.API;

namespace TerminationMonitorExample
{
	/// <summary>
	/// Summary description for TerminationMonitorExampleForm.
	/// </summary>
	public partial class TerminationMonitorExampleForm : System.Windows.Forms.Form
	{		
		#region Private members

		private System.Windows.Forms.Label sequenceInstructionLabel;
		private System.Windows.Forms.Button querySequenceTerminationStateBtn;
		private System.Windows.Forms.Label stepInstructionLabel;
        private System.Windows.Forms.Button queryStepTerminationStateBtn;
        private NationalInstruments.TestStand.Interop.API.SequenceContext seqContext;
		private System.Windows.Forms.Label sequenceStatusLabel;
		private System.Windows.Forms.Label stepStatusLabel;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Label descriptionLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion Private members
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.sequenceInstructionLabel = new System.Windows.Forms.Label();
            this.querySequenceTerminationStateBtn = new System.Windows.Forms.Button();
            this.stepInstructionLabel = new System.Windows.Forms.Label();
            this.queryStepTerminationStateBtn = new System.Windows.Forms.Button();
            this.sequenceStatusLabel = new System.Windows.Forms.Label();
            this.stepStatusLabel = new System.Windows.Forms.Label();
            this.OkBtn = new System.Windows.Forms.Button();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // sequenceInstructionLabel
            // 
            this.sequenceInstructionLabel.AutoSize = true;
            this.sequenceInstructionLabel.ForeColor = System.Drawing.Color.Red;
            this.sequenceInstructionLabel.Location = new System.Drawing.Point(8, 176);
            this.sequenceInstructionLabel.Name = "sequenceInstructionLabel";
            this.sequenceInstructionLabel.Size = new System.Drawing.Size(284, 13);
            this.sequenceInstructionLabel.TabIndex = 5;
            this.sequenceInstructionLabel.Text = "Please abort the execution to test sequence termination querying";
            // 
            // querySequenceTerminationStateBtn
            // 
            this.querySequenceTerminationStateBtn.Location = new System.Drawing.Point(24, 196);
            this.querySequenceTerminationStateBtn.Name = "querySequenceTerminationStateBtn";
            this.querySequenceTerminationStateBtn.Size = new System.Drawing.Size(324, 28);
            this.querySequenceTerminationStateBtn.TabIndex = 4;
            this.querySequenceTerminationStateBtn.Text = "Query for Sequence Termination";
            this.querySequenceTerminationStateBtn.Click += new System.EventHandler(this.querySequenceTerminationStateBtn_Click);
            // 
            // stepInstructionLabel
            // 
            this.stepInstructionLabel.AutoSize = true;
            this.stepInstructionLabel.ForeColor = System.Drawing.Color.Red;
            this.stepInstructionLabel.Location = new System.Drawing.Point(8, 248);
            this.stepInstructionLabel.Name = "stepInstructionLabel";
            this.stepInstructionLabel.Size = new System.Drawing.Size(258, 13);
            this.stepInstructionLabel.TabIndex = 7;
            this.stepInstructionLabel.Text = "Please abort the execution to test step termination querying";
            // 
            // queryStepTerminationStateBtn
            // 
            this.queryStepTerminationStateBtn.Location = new System.Drawing.Point(24, 272);
            this.queryStepTerminationStateBtn.Name = "queryStepTerminationStateBtn";
            this.queryStepTerminationStateBtn.Size = new System.Drawing.Size(324, 28);
            this.queryStepTerminationStateBtn.TabIndex = 6;
            this.queryStepTerminationStateBtn.Text = "Query for Step Termination";
            this.queryStepTerminationStateBtn.Click += new System.EventHandler(this.queryStepTerminationStateBtn_Click);
            // 
            // sequenceStatusLabel
            // 
            this.sequenceStatusLabel.AutoSize = true;
            this.sequenceStatusLabel.ForeColor = System.Drawing.Color.Red;
            this.sequenceStatusLabel.Location = new System.Drawing.Point(8, 312);
            this.sequenceStatusLabel.Name = "sequenceStatusLabel";
            this.sequenceStatusLabel.Size = new System.Drawing.Size(36, 13);
            this.sequenceStatusLabel.TabIndex = 9;
            this.sequenceStatusLabel.Text = "Status:";
            // 
            // stepStatusLabel
            // 
            this.stepStatusLabel.AutoSize = true;
            this.stepStatusLabel.ForeColor = System.Drawing.Color.Red;
            this.stepStatusLabel.Location = new System.Drawing.Point(8, 336);
            this.stepStatusLabel.Name = "stepStatusLabel";
            this.stepStatusLabel.Size = new System.Drawing.Size(36, 13);
            this.stepStatusLabel.TabIndex = 10;
            this.stepStatusLabel.Text = "Status:";
            // 
            // OkBtn
            // 
            this.OkBtn.Location = new System.Drawing.Point(144, 368);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(116, 28);
            this.OkBtn.TabIndex = 11;
            this.OkBtn.Text = "OK";
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.ForeColor = System.Drawing.Color.Red;
            this.descriptionLabel.Location = new System.Drawing.Point(8, 16);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(320, 67);
            this.descriptionLabel.TabIndex = 12;
            this.descriptionLabel.Text = "This example demonstrates how to spawn a dialog during the Sequence or Step execu" +
    "tion and monitor for the Execution\'s termination conditions.";
            // 
            // TerminationMonitorExampleForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 402);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.stepStatusLabel);
            this.Controls.Add(this.sequenceStatusLabel);
            this.Controls.Add(this.stepInstructionLabel);
            this.Controls.Add(this.queryStepTerminationStateBtn);
            this.Controls.Add(this.sequenceInstructionLabel);
            this.Controls.Add(this.querySequenceTerminationStateBtn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TestStand Termination Monitor Example";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        public TerminationMonitorExampleForm(NationalInstruments.TestStand.Interop.API.SequenceContext seqContext)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The context is only stored here, so building the form makes no COM call on the
            // execution.
            this.seqContext = seqContext;
        }
	}
}
