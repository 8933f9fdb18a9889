/*
 * Holds the validation settings for one control: the control itself, a display name, and optional
 * numeric lower and upper bounds.
 */
using System;
using System.Windows.Forms;

// validator class contains all of our validation entries.


namespace Tallevo.QRod
{
	/// <summary>
	/// ValidationEntry setup our validation parameters for the desired control object.
	/// </summary>
	public class ValidationEntry
	{
		private Control control;

		/// <summary>
		/// NaN means the bound is absent, so no check is made on that side.
		/// </summary>
		private double minimum = double.NaN;
		private double maximum = double.NaN;

		private string name;

		// constructors
		public ValidationEntry()
		{
		}


		/// <summary>
		/// The parameterless constructor leaves the control null until the Control property is set.
		/// </summary>
		public ValidationEntry(Control control, string name, double minimum, double maximum)
		{
            if (control == null)
            {
                throw new ArgumentNullException("control", "Control must not be null");
            }

			this.Control = control;
			this.Name = name;
			// Bounds are stored as given; nothing here checks that Minimum is below Maximum.
			this.Maximum = maximum;
			this.Minimum = minimum;
		}
        
		// properties
        public Control Control
		{
			get 
			{
				return this.control;
			}
			set 
			{
                // Rejecting null here means the Control property never holds null once it has been
                // assigned.
                if (value == null)
                {
                    throw new ArgumentNullException("control", "Control must not be null");
                }

				this.control = value;
			}
		}

		public double Minimum
		{
			get 
			{
				return this.minimum;
			}
			set 
			{
				this.minimum = value;
			}
		}
		
		public double Maximum
		{
			get 
			{
				return this.maximum;
			}
			set 
			{
				this.maximum = value;
			}
		}


		public string Name
		{
			get 
			{
				return this.name;
			}
			set 
			{
				this.name = value;
			}
		}

	}
}
