/*
 * Keeps per-user application state in the current user's registry under a key built from the
 * company and product names. The singleton serves every caller, and each read or write opens that
 * key, creating it if absent. The last-run time is written by UpdateRun, and IsFirstRunOfDay reads
 * it back once and caches the answer. The preferred UI culture and the default calculation
 * settings are stored as strings, with numbers in the invariant culture so they read back the same
 * under any user locale.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;

using QRodEngine;

namespace Tallevo.QRod
{
	public sealed class QRodRegistry
	{

		/// <summary>
		/// After the first IsFirstRunOfDay call, the cached bFirstRun is returned; UpdateRun does
		/// not reset these flags, so a later call still gives the earlier answer.
		/// </summary>
		bool bChecked = false;
		bool bFirstRun = true;

		class Nested
		{
			/// <summary>
			/// GetInstance returns this one instance; the private constructor keeps other code from
			/// creating more.
			/// </summary>
			internal static readonly QRodRegistry instance = new QRodRegistry();
		}

		private QRodRegistry()
		{
		}

		public static QRodRegistry GetInstance()
		{
			return Nested.instance;
		}

		public bool IsFirstRunOfDay()
		{
			if (bChecked)
				return bFirstRun;

			bChecked = true;
			object SubKeyValue = null;

			try
			{
				SubKeyValue = ReadValue("LastRun");
			}
			catch (Exception)
			{ }
			
			// A missing LastRun value, or a value stored as a non-string registry type, counts as
			// the first run.
			if (SubKeyValue == null || (SubKeyValue is string) == false)
			{
				bFirstRun = true;
			}
			else
			{
				try
				{
					DateTime LastRun = DateTime.Parse(SubKeyValue as string, CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.AdjustToUniversal);

					// For example, a stored date of yesterday gives true, while any time stored
					// today gives false.
					bFirstRun = LastRun.Date < DateTime.Now.Date;
				}
				catch (FormatException)
				{
					// An unparseable LastRun string is treated as a first run, not as an error.
					bFirstRun = true;
				}
			}

			return bFirstRun;			
		}

		public void UpdateRun()
		{
			RegistryKey ProductSubKey = OpenProductKey();
			if (ProductSubKey != null)
			{
				// The "U" format writes a universal full date and time that IsFirstRunOfDay parses
				// back with the invariant culture.
				WriteValue("LastRun",  DateTime.Now.ToString("U", CultureInfo.InvariantCulture));
			}
		}

		public RegistryKey OpenProductKey()
		{
			RegistryKey ProductSubKey;
			
			// The key is opened writable so WriteValue can set values; the caller owns the
			// returned key and must close it.
			ProductSubKey = Registry.CurrentUser.OpenSubKey(ProductKey, true);
			if (ProductSubKey == null)
			{
				ProductSubKey = Registry.CurrentUser.CreateSubKey(ProductKey);
			}

			return ProductSubKey;
		}

		public string ProductKey
		{
			// For example, company "Acme" and product "Pump" give Software\Acme\Pump.
			get {return string.Format(@"Software\{0}\{1}", Application.CompanyName, Application.ProductName);}
		}

		public CultureInfo PreferredUICultureInfo
		{
			get 
			{
				CultureInfo cinfo = null;
				object SubKeyValue = null;

				// Every failure, including a missing value or an invalid culture name, ends in
				// null, so callers fall back to their own default culture.
				try 
				{
					SubKeyValue = ReadValue("Language");
					if (SubKeyValue != null)
					{
						try 
						{
							cinfo = CultureInfo.CreateSpecificCulture(SubKeyValue as string);
						} 
						catch (ArgumentNullException)
						{
							// name is null
							cinfo = null;
						} 
						catch (ArgumentException)
						{
							// name is in disrespect with RFC 4646
							cinfo = null;
						}
					}
				} 
				catch (Exception)
				{
				}
			
				return cinfo;
			}

			set 
			{
				// Stores the culture name, such as "en-US", which the getter passes back to
				// CreateSpecificCulture; value must not be null.
				WriteValue("Language", value.Name);
			}
		}

		public QRodSettings DefaultSettings
		{
			get
			{
				// A missing value makes double.Parse throw ArgumentNullException, and a non-string
				// value makes the cast throw, so callers must expect exceptions before the
				// settings are first saved.
				QRodSettings qSettings = new QRodSettings();

				qSettings.CasingPressure = double.Parse((string)ReadValue("CasingPressure"),
									CultureInfo.InvariantCulture);
				qSettings.DampingFactor = double.Parse((string)ReadValue("DampingFactor"),
									CultureInfo.InvariantCulture);
				qSettings.PumpEfficiency = double.Parse((string)ReadValue("PumpEfficiency"),
									CultureInfo.InvariantCulture);
				qSettings.SinkerWeight = double.Parse((string)ReadValue("SinkerWeight"),
									CultureInfo.InvariantCulture);
				qSettings.FluidSpGrav = double.Parse((string)ReadValue("FluidSpGrav"),
									CultureInfo.InvariantCulture);
				qSettings.TubingPressure = double.Parse((string)ReadValue("TubingPressure"),
									CultureInfo.InvariantCulture);
				qSettings.UnitEfficiency = double.Parse((string)ReadValue("UnitEfficiency"),
									CultureInfo.InvariantCulture);

				return qSettings;
			}
			set
			{
				// Invariant formatting keeps 0.85 as "0.85" under a comma-decimal locale, so the
				// getter's invariant parse round-trips.
				WriteValue( "CasingPressure", value.CasingPressure.ToString( CultureInfo.InvariantCulture));
				WriteValue( "DampingFactor",  value.DampingFactor.ToString( CultureInfo.InvariantCulture));
				WriteValue( "PumpEfficiency", value.PumpEfficiency.ToString( CultureInfo.InvariantCulture));
				WriteValue( "SinkerWeight",   value.SinkerWeight.ToString( CultureInfo.InvariantCulture));
				WriteValue( "FluidSpGrav",    value.FluidSpGrav.ToString( CultureInfo.InvariantCulture));
				WriteValue( "TubingPressure", value.TubingPressure.ToString( CultureInfo.InvariantCulture));
				WriteValue( "UnitEfficiency", value.UnitEfficiency.ToString( CultureInfo.InvariantCulture));
			}
		}		

		// Returns the value from registry
		private object ReadValue(string SubKeyName)
		{
			object SubKeyValue = null;
			// Any registry error is swallowed here and reported as a null value.
			try
			{
				RegistryKey ProductSubKey = OpenProductKey();
				if (ProductSubKey != null)
				{
					SubKeyValue	=	ProductSubKey.GetValue(SubKeyName);
					ProductSubKey.Close();
				}
			}
			catch (Exception)
			{
			}

			return SubKeyValue;
		}

		// sets the value in registry
		private void WriteValue(string SubKeyName, object value)
		{
			// Unlike ReadValue, registry errors here are not caught and reach the caller.
			RegistryKey ProductSubKey = OpenProductKey();
			if (ProductSubKey != null)
			{
				ProductSubKey.SetValue(SubKeyName, value);
				ProductSubKey.Close();
			}
		}

	}
}
