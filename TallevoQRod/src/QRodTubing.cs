/*
 * Typed DataSet with one "Tubing" table of tubing sizes, each row holding an int Key, display text
 * and outer and inner diameters. The constructor creates and registers the table. The table
 * overrides row creation so every row it makes is a TubingRow, which lets FindByKey cast what
 * Rows.Find returns.
 */
using System;
using System.Data;

namespace TallevoData
{
	/// <summary>
	/// Typed DataSet of the tubing sizes that QRodTubing.xml holds: one Tubing row per size, found by
	/// its Key.
	/// </summary>
	[Serializable]
	public class QRodTubing : DataSet
	{
		private TubingDataTable tableTubing;

		public QRodTubing()
		{
			DataSetName = "QRodTubing";
			tableTubing = new TubingDataTable();
			Tables.Add(tableTubing);
		}

		public TubingDataTable Tubing
		{
			get { return tableTubing; }
		}

		public class TubingDataTable : DataTable
		{
			public TubingDataTable() : base("Tubing")
			{
				DataColumn key = Columns.Add("Key", typeof(int));
				Columns.Add("Display", typeof(string));
				Columns.Add("TubingOD", typeof(double));
				Columns.Add("TubingID", typeof(double));
				// The primary key is what Rows.Find searches, and adding a second row with the
				// same Key throws.
				PrimaryKey = new DataColumn[] { key };
			}

			/// <summary>
			/// Null when no row has that key.
			/// </summary>
			public TubingRow FindByKey(int Key)
			{
				return (TubingRow)Rows.Find(Key);
			}

			protected override Type GetRowType()
			{
				return typeof(TubingRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new TubingRow(builder);
			}
		}

		public class TubingRow : DataRow
		{
			internal TubingRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int Key
			{
				// Each getter casts directly, so reading a column that holds DBNull throws
				// InvalidCastException.
				get { return (int)this["Key"]; }
			}

			public string Display
			{
				get { return (string)this["Display"]; }
			}

			public double TubingOD
			{
				get { return (double)this["TubingOD"]; }
			}

			public double TubingID
			{
				get { return (double)this["TubingID"]; }
			}
		}
	}
}
