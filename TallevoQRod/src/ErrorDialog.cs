/*
 * Shows an error report for a failed operation. Setting OperationName builds the bold headline
 * from a resource format string. Setting Exception fills the short reason and the full exception
 * text. The two setters are independent and can be called in either order after construction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tallevo.QRod
{
	/// <summary>
	/// Tells which operation failed and why: the operation name goes into the resource message, the
	/// exception's message below it and the full exception text into the details box.
	/// </summary>
	public class ErrorDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblReason;
		private System.Windows.Forms.Label lblDetails;
		private System.Windows.Forms.TextBox txtDetails;
		private System.Windows.Forms.Button btnOK;

		private string operationName;
		private Exception exception;
		private string messageFormat;

		public ErrorDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Completes the sentence "QRod could not ...", e.g. "print your report".
		/// </summary>
		public string OperationName
		{
			get
			{
				return operationName;
			}
			set
			{
				operationName = value;
				// messageFormat is loaded in InitializeComponent, and each set rebuilds the
				// headline from that format, never from the previous label text.
				lblMessage.Text = string.Format(messageFormat, value);
			}
		}

		public Exception Exception
		{
			get
			{
				return exception;
			}
			set
			{
				exception = value;
				lblReason.Text = value.Message;
				// ToString gives the type, message and stack trace. The read-only box shows them
				// unwrapped, with both scroll bars.
				txtDetails.Text = value.ToString();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ErrorDialog));
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblReason = new System.Windows.Forms.Label();
			this.lblDetails = new System.Windows.Forms.Label();
			this.txtDetails = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(396, 20);
			this.lblMessage.TabIndex = 0;
			// 
			// lblReason
			// 
			this.lblReason.Location = new System.Drawing.Point(12, 36);
			this.lblReason.Name = "lblReason";
			this.lblReason.Size = new System.Drawing.Size(396, 40);
			this.lblReason.TabIndex = 1;
			// 
			// lblDetails
			// 
			this.lblDetails.Location = new System.Drawing.Point(12, 80);
			this.lblDetails.Name = "lblDetails";
			this.lblDetails.Size = new System.Drawing.Size(396, 16);
			this.lblDetails.TabIndex = 2;
			resources.ApplyResources(this.lblDetails, "lblDetails");
			// 
			// txtDetails
			// 
			this.txtDetails.Location = new System.Drawing.Point(12, 98);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtDetails.Size = new System.Drawing.Size(396, 100);
			this.txtDetails.TabIndex = 4;
			this.txtDetails.WordWrap = false;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(333, 208);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			resources.ApplyResources(this.btnOK, "btnOK");
			// 
			// ErrorDialog
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(420, 243);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lblReason);
			this.Controls.Add(this.lblDetails);
			this.Controls.Add(this.txtDetails);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ErrorDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.messageFormat = resources.GetString("MessageFormat");
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
