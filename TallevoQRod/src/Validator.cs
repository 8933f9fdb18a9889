using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using QRodEngine;

namespace Tallevo.QRod
{
	/// <summary>
	/// Validator implements a pure client-side validator for user input.
	/// An object of type Validator is created in client code that uses this
	/// validator.  The user then calls AddValidation for each control that 
	/// needs to be part of the validation process.  This class will handle the
	/// rest of the validation procedure.
	/// </summary>
	public class Validator
	{

		protected ListDictionary controls;
		protected ErrorProvider errorProvider;

		public ErrorProvider ErrorProvider 
		{
			get 
			{
				return errorProvider;
			}
			set 
			{
				errorProvider = value;
			}
		}

		public Validator()
		{
			controls = new ListDictionary();
		}

		/// <summary>
		/// Registers a control with no bounds; NaN for both means only a parseable number is
		/// required.
		/// </summary>
		public void AddValidation(Control control, string name)
		{
			ValidationEntry entry  = new ValidationEntry(control, name, double.NaN, double.NaN);
			AddValidation(entry);
		}

		/// <summary>
		/// Pass double.NaN for either bound to leave that side open.
		/// </summary>
		public void AddValidation(Control control, string name, double minimum, double maximum)
		{
			ValidationEntry entry  = new ValidationEntry(control, name, minimum, maximum);
			AddValidation(entry);
		}
	
		/// <summary>
		/// Each control is registered once; a second entry for the same control is ignored, not
		/// merged.
		/// </summary>
		public void AddValidation(ValidationEntry entry)
		{
			// The Validating handler writes to errorProvider directly, so it must exist before any
			// handler is attached.
			if (ErrorProvider == null) 
			{
                throw new Exception("Set ErrorProvider property to " +
                    "an instance of an ErrorProvider " +
                    "before calling AddValidation.");
			}
				
			if (!controls.Contains(entry.Control)) 
			{
				// Key and handler are added together so a control is never subscribed twice.
				entry.Control.Validating += new CancelEventHandler(control_Validating);
				controls.Add(entry.Control, entry);
			}
		}

		/// <summary>
		/// Only the dictionary entry is dropped; the Validating handler stays attached but finds no
		/// entry and leaves the control alone.
		/// </summary>
		public void RemoveValidation(Control control)
		{
			if (controls.Contains(control)) 
			{
				controls.Remove(control);
			}
		}

		/// <summary>
		/// Returns the parsed value, or NaN when the control is unregistered or out of bounds. Text
		/// that does not parse throws FormatException rather than returning NaN.
		/// </summary>
		public double GetValue(Control control) 
		{
			bool MinRes = true;
			bool MaxRes = true;
			double res = double.NaN;
			ValidationEntry entry = (ValidationEntry)controls[control];
			if (entry != null) 
			{
				// Parses with the current culture, so a decimal comma is accepted where the
				// culture uses one.
				double val = double.Parse(entry.Control.Text, NumberStyles.Any, CultureInfo.CurrentCulture);
				if (!double.IsNaN(entry.Minimum))	// if we have a min bound
				{
					MinRes = (val >= entry.Minimum);
				}

				if (!double.IsNaN(entry.Maximum))	// if we have a max bound
				{
					MaxRes = (val <= entry.Maximum);
				}

				if (MinRes)
				{
					if (MaxRes)
					{
						res = val;
					}
				}
			}

			return res;
		}

		#region Events


		/// <summary>
		/// Runs when focus leaves a registered control; sets or clears the error text and blocks
		/// leaving until the value is valid.
		/// </summary>
		private void control_Validating(object sender, CancelEventArgs e)
		{
			bool val = false;
			bool minRes = true;
			bool maxRes = true;
			string generalMessage = QRodEngineResourceManager.GetInstance().GetString("ValidatorValuePrompt");

			ValidationEntry entry = (ValidationEntry)controls[sender];
            
			if (entry != null) 
			{
				Control control = entry.Control;

				// Empty or whitespace-only input gets the general prompt and keeps val false, so
				// focus stays put.
				if (control.Text.Trim().Length == 0) 
				{	// The user entered nothing so we display the generic message from our validator:
					errorProvider.SetError(control, string.Format(generalMessage, entry.Name));
				} 
				else 
				{
					try 
					{
						string messages = QRodEngineResourceManager.GetInstance().GetString("ValidatorMinMaxPrompt");
						string messagemin = QRodEngineResourceManager.GetInstance().GetString("ValidatorMinPrompt");
						string messagemax = QRodEngineResourceManager.GetInstance().GetString("ValidatorMaxPrompt");

						// Parsed the same way as GetValue so both agree on what counts as valid.
						double convertedValue = double.Parse(control.Text, NumberStyles.Any, CultureInfo.CurrentCulture);

						if (!double.IsNaN(entry.Minimum))	// if we have a min bound
						{
							minRes = (convertedValue >= entry.Minimum);
						}

						if (!double.IsNaN(entry.Maximum))	// if we have a max bound
						{
							maxRes = (convertedValue <= entry.Maximum);
						}

						// With min 0 and max 100, an input of 150 fails only maxRes and falls to
						// the maximum-only message.
						if (minRes && maxRes == true) 
						{ // the user input number is within our bounds.
							val = true; // the input string value is valid
							errorProvider.SetError(control, ""); // we have no errors so let's clear the error string
						} 
						else if (!minRes && !maxRes) 
						{
							// Incomming value is out off bounds for minimum and maximum
							errorProvider.SetError(control, string.Format(messages, entry.Name, entry.Minimum, entry.Maximum)); 
						}
						else if (!minRes) 
						{
							// We are here becouse minRes is false.
							// Incomming value is out off bounds only for the Minimum.
							errorProvider.SetError(control, string.Format(messagemin, entry.Name, entry.Minimum)); 
						}
						else if (!maxRes) 
						{
							// We are here becouse maxRes is false.
							// Incomming value is out off bounds only for the Maximum.
							errorProvider.SetError(control, string.Format(messagemax, entry.Name, entry.Maximum)); 
						}
					} 
					catch (FormatException) 
					{
						// Unparseable text is reported with the same general prompt as empty
						// input.
						errorProvider.SetError(control, string.Format(generalMessage, entry.Name));
					} 
					catch (OverflowException) 
					{
						// A value beyond the range of double is treated like unparseable text.
						errorProvider.SetError(control,	string.Format(generalMessage, entry.Name));
					}
				}
            
				// Set the control so that it can't leave until the data is valid
				e.Cancel = !val;
			}
		}

		#endregion

	}
}
