/*
 * Lets the user pick between English and Spanish. The constructor preselects the radio button that
 * matches the thread's current UI culture. The OK handler compares the choice with that culture
 * again and acts only on a difference: it saves the chosen culture through QRodRegistry, applies
 * it to the current thread and sets the flag that the caller reads after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Tallevo.QRod
{
	/// <summary>
	/// Picks English or Spanish. On OK with a language other than the current UI culture it stores
	/// the choice in the registry, switches the thread's UI culture and sets LanguageChanged.
	/// </summary>
	public class LanguageSetting : System.Windows.Forms.Form
	{
		// Cultures stored in the registry for each choice.
		private const string EnglishCulture = "en-US";
		private const string SpanishCulture = "es-ES";

		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.RadioButton rbEnglish;
		private System.Windows.Forms.RadioButton rbSpanish;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private bool languageChanged = false;

		public LanguageSetting()
		{
			InitializeComponent();

			bool isSpanish = IsSpanish(Thread.CurrentThread.CurrentUICulture);
			rbSpanish.Checked = isSpanish;
			rbEnglish.Checked = !isSpanish;
		}

		public bool LanguageChanged
		{
			get
			{
				return languageChanged;
			}
		}

		private static bool IsSpanish(CultureInfo culture)
		{
			// Any culture name beginning with es counts as Spanish; e.g. es-MX and es-ES both
			// match, while en-GB or fr-FR count as English.
			return culture.Name.StartsWith("es");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Picking the language already in use changes nothing, so LanguageChanged stays false.
			// Cancel has no handler and never reaches here.
			if (rbSpanish.Checked != IsSpanish(Thread.CurrentThread.CurrentUICulture))
			{
				CultureInfo culture = new CultureInfo(rbSpanish.Checked ? SpanishCulture : EnglishCulture);
				QRodRegistry.GetInstance().PreferredUICultureInfo = culture;
				// Only this thread's UI culture changes; resources loaded afterwards on it use the
				// new culture.
				Thread.CurrentThread.CurrentUICulture = culture;
				languageChanged = true;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LanguageSetting));
			this.lblLanguage = new System.Windows.Forms.Label();
			this.rbEnglish = new System.Windows.Forms.RadioButton();
			this.rbSpanish = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(12, 12);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(226, 20);
			this.lblLanguage.TabIndex = 0;
			resources.ApplyResources(this.lblLanguage, "lblLanguage");
			// 
			// rbEnglish
			// 
			this.rbEnglish.Location = new System.Drawing.Point(24, 36);
			this.rbEnglish.Name = "rbEnglish";
			this.rbEnglish.Size = new System.Drawing.Size(200, 20);
			this.rbEnglish.TabIndex = 1;
			resources.ApplyResources(this.rbEnglish, "rbEnglish");
			// 
			// rbSpanish
			// 
			this.rbSpanish.Location = new System.Drawing.Point(24, 60);
			this.rbSpanish.Name = "rbSpanish";
			this.rbSpanish.Size = new System.Drawing.Size(200, 20);
			this.rbSpanish.TabIndex = 2;
			resources.ApplyResources(this.rbSpanish, "rbSpanish");
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(82, 92);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			resources.ApplyResources(this.btnOK, "btnOK");
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(163, 92);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// LanguageSetting
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(250, 127);
			this.Controls.Add(this.lblLanguage);
			this.Controls.Add(this.rbEnglish);
			this.Controls.Add(this.rbSpanish);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LanguageSetting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
		#endregion
	}
}
