namespace Tallevo.Windows.Forms
{
	/// <summary>
	/// The maker's base form for its programs; it adds nothing to the Windows Forms class.
	/// </summary>
	public class Form : System.Windows.Forms.Form
	{
	}

	/// <summary>
	/// The maker's up-down box; it adds nothing to the Windows Forms class.
	/// </summary>
	public class NumericUpDown : System.Windows.Forms.NumericUpDown
	{
	}
}
