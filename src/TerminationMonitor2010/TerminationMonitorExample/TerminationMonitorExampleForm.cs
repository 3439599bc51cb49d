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

		private System.Windows.Forms.Label firstLabel;
		private System.Windows.Forms.Button querySequenceTerminationStateBtn;
		private System.Windows.Forms.Label secondLabel;
        private System.Windows.Forms.Button queryStepTerminationStateBtn;
        private NationalInstruments.TestStand.Interop.API.SequenceContext seqContext;
		private System.Windows.Forms.Label thirdLabel;
		private System.Windows.Forms.Label fourthLabel;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Label fifthLabel;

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
            this.firstLabel = new System.Windows.Forms.Label();
            this.querySequenceTerminationStateBtn = new System.Windows.Forms.Button();
            this.secondLabel = new System.Windows.Forms.Label();
            this.queryStepTerminationStateBtn = new System.Windows.Forms.Button();
            this.thirdLabel = new System.Windows.Forms.Label();
            this.fourthLabel = new System.Windows.Forms.Label();
            this.OkBtn = new System.Windows.Forms.Button();
            this.fifthLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // firstLabel
            // 
            this.firstLabel.AutoSize = true;
            this.firstLabel.ForeColor = System.Drawing.Color.Red;
            this.firstLabel.Location = new System.Drawing.Point(8, 176);
            this.firstLabel.Name = "firstLabel";
            this.firstLabel.Size = new System.Drawing.Size(284, 13);
            this.firstLabel.TabIndex = 5;
            this.firstLabel.Text = "Please abort the execution to test sequence termination querying";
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
            // secondLabel
            // 
            this.secondLabel.AutoSize = true;
            this.secondLabel.ForeColor = System.Drawing.Color.Red;
            this.secondLabel.Location = new System.Drawing.Point(8, 248);
            this.secondLabel.Name = "secondLabel";
            this.secondLabel.Size = new System.Drawing.Size(258, 13);
            this.secondLabel.TabIndex = 7;
            this.secondLabel.Text = "Please abort the execution to test step termination querying";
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
            // thirdLabel
            // 
            this.thirdLabel.AutoSize = true;
            this.thirdLabel.ForeColor = System.Drawing.Color.Red;
            this.thirdLabel.Location = new System.Drawing.Point(8, 312);
            this.thirdLabel.Name = "thirdLabel";
            this.thirdLabel.Size = new System.Drawing.Size(36, 13);
            this.thirdLabel.TabIndex = 9;
            this.thirdLabel.Text = "Status:";
            // 
            // fourthLabel
            // 
            this.fourthLabel.AutoSize = true;
            this.fourthLabel.ForeColor = System.Drawing.Color.Red;
            this.fourthLabel.Location = new System.Drawing.Point(8, 336);
            this.fourthLabel.Name = "fourthLabel";
            this.fourthLabel.Size = new System.Drawing.Size(36, 13);
            this.fourthLabel.TabIndex = 10;
            this.fourthLabel.Text = "Status:";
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
            // fifthLabel
            // 
            this.fifthLabel.ForeColor = System.Drawing.Color.Red;
            this.fifthLabel.Location = new System.Drawing.Point(8, 16);
            this.fifthLabel.Name = "fifthLabel";
            this.fifthLabel.Size = new System.Drawing.Size(320, 67);
            this.fifthLabel.TabIndex = 12;
            this.fifthLabel.Text = "This example demonstrates how to spawn a dialog during the Sequence or Step execu" +
    "tion and monitor for the Execution\'s termination conditions.";
            // 
            // TerminationMonitorExampleForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 402);
            this.Controls.Add(this.fifthLabel);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.fourthLabel);
            this.Controls.Add(this.thirdLabel);
            this.Controls.Add(this.secondLabel);
            this.Controls.Add(this.queryStepTerminationStateBtn);
            this.Controls.Add(this.firstLabel);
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
            this.seqContext = seqContext;
        }
	}
}
