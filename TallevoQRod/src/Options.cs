/*
 * Holds the step sizes and discretization limits that are serialized with an analysis. A new
 * instance gets its defaults from ApplyDefaults, and the copy constructor duplicates every field.
 */
using System;
using System.Windows.Forms;
using Tallevo.Windows.Forms;
using QRodEngine;
namespace Tallevo.QRod
{
	#region Options from Settings menu
	/// <summary>
	/// ApplicationOptions, saved along with an analysis file
	/// </summary>
	
	[Serializable]
	public class Options
	{
		#region data fields
		/// <summary>
		/// target rate increment, shared by Q/Rod2 and 3
		/// </summary>
		public  decimal TargetRateIncrement;

		/// <summary>
		/// spm increment, shared by Q/Rod2 and 3
		/// </summary>
		public decimal SPMIncrement;

		/// <summary>
		/// Number of time steps
		/// </summary>
		public int NumTimeSteps;

		/// <summary>
		/// Minimum N Number of fields (nodes) (call it 'i')
		/// </summary>
		public int MinNumElements;

		/// <summary>
		/// Maximum dx
		/// </summary>
		public double DXMaximum;
		#endregion

		#region constructors
		/// <summary>
		/// no args constructor, set initial values defaults
		/// </summary>
		public Options()
		{
			// Calls the same routine that resets an instance, so new and reset options always
			// start from identical values.
			ApplyDefaults();
		}


		/// <summary>
		/// copy constructor
		/// </summary>
		public Options(Options copySource)
		{
			// Every field is a value type, so the copy shares nothing with copySource. A null
			// copySource throws here.
			SPMIncrement = copySource.SPMIncrement;
			TargetRateIncrement = copySource.TargetRateIncrement;
			NumTimeSteps = copySource.NumTimeSteps;
			DXMaximum = copySource.DXMaximum;
			MinNumElements = copySource.MinNumElements;
		}
		#endregion

		#region public methods
		/// <summary>
		/// set fields to their default values
		/// </summary>
		public void ApplyDefaults()
		{
			// A field added to the class must also be set here and copied above, or it keeps its
			// zero default.
			SPMIncrement = 0.1M;
			TargetRateIncrement = 5.0M;
			NumTimeSteps = 300;
			DXMaximum = 1000;
			MinNumElements = 4;
		}

		#endregion

	}
	#endregion
}
