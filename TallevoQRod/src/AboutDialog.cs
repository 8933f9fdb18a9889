/*
 * Displays the application's product name and version and switches between an about layout and a
 * licence layout through IsLicenseMode. The setter resizes the form and swaps the visible buttons,
 * the default and cancel buttons, and the window title. Both titles are captured when the form is
 * built.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tallevo.QRod
{
	/// <summary>
	/// Shows the product name and version. In licence mode it shows the licence agreement instead
	/// of the OK button: Accept returns OK, Decline (or closing the window) returns Cancel.
	/// </summary>
	public class AboutDialog : System.Windows.Forms.Form
	{
		// Extra client height that makes room for the licence text in licence mode.
		private const int LicenseHeight = 270;

		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnDecline;

		private bool isLicenseMode;
		private string aboutTitle;
		private string licenseTitle;

		public AboutDialog()
		{
			InitializeComponent();

			lblProduct.Text = Application.ProductName;
			// The resource text of lblVersion is a format string whose {0} slot takes the product
			// version, so this line must run after InitializeComponent has applied the resources.
			lblVersion.Text = string.Format(lblVersion.Text, Application.ProductVersion);
		}

		/// <summary>
		/// Set before ShowDialog; the buttons anchored to the bottom follow the height change.
		/// </summary>
		public bool IsLicenseMode
		{
			get
			{
				return isLicenseMode;
			}
			set
			{
				// Resizing only on a real change keeps the form from growing twice when true is
				// set twice; e.g. a client height of 107 becomes 377 on true and returns to 107 on
				// false.
				if (value != isLicenseMode)
				{
					int extra = value ? LicenseHeight : -LicenseHeight;
					this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + extra);
				}
				isLicenseMode = value;

				lblLicense.Visible = value;
				btnAccept.Visible = value;
				btnDecline.Visible = value;
				btnOK.Visible = !value;
				this.AcceptButton = value ? btnAccept : btnOK;
				this.CancelButton = value ? btnDecline : btnOK;
				// aboutTitle and licenseTitle are filled at the end of InitializeComponent, so the
				// title can switch back and forth without reloading resources.
				this.Text = value ? licenseTitle : aboutTitle;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog));
			this.lblProduct = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblLicense = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnDecline = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Location = new System.Drawing.Point(12, 12);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(396, 24);
			this.lblProduct.TabIndex = 0;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(396, 20);
			this.lblVersion.TabIndex = 1;
			resources.ApplyResources(this.lblVersion, "lblVersion");
			// 
			// lblLicense
			// 
			this.lblLicense.Location = new System.Drawing.Point(12, 68);
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new System.Drawing.Size(396, 260);
			this.lblLicense.TabIndex = 2;
			this.lblLicense.Visible = false;
			resources.ApplyResources(this.lblLicense, "lblLicense");
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(333, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			resources.ApplyResources(this.btnOK, "btnOK");
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAccept.Location = new System.Drawing.Point(252, 72);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 23);
			this.btnAccept.TabIndex = 4;
			this.btnAccept.Visible = false;
			resources.ApplyResources(this.btnAccept, "btnAccept");
			// 
			// btnDecline
			// 
			this.btnDecline.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnDecline.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnDecline.Location = new System.Drawing.Point(333, 72);
			this.btnDecline.Name = "btnDecline";
			this.btnDecline.Size = new System.Drawing.Size(75, 23);
			this.btnDecline.TabIndex = 5;
			this.btnDecline.Visible = false;
			resources.ApplyResources(this.btnDecline, "btnDecline");
			// 
			// AboutDialog
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(420, 107);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblLicense);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnDecline);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			this.aboutTitle = this.Text;
			this.licenseTitle = resources.GetString("LicenseTitle");
			this.ResumeLayout(false);
		}
		#endregion
	}
}
