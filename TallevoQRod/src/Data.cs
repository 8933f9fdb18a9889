/*
 * Builds a new QRodTubing data set on each read of QRodDataSet by loading QRodTubing.xml from the
 * startup folder; nothing is cached, so every read reloads the file.
 */
using System;
using System.Windows.Forms;

using TallevoData;

namespace Tallevo.QRod
{
	public class Data
	{
		public static TallevoData.QRodTubing QRodDataSet
		{
			get 
			{
				string fPath = Application.StartupPath + "\\QRodTubing.xml";
				if (fPath == null || fPath.Length <= 0)
				{
					throw new System.SystemException("QRodTubingDataFile setting not found in appSettings");
				}

				TallevoData.QRodTubing oTubing = new TallevoData.QRodTubing();
				oTubing.ReadXml(fPath);
				return oTubing;
			}
		}
	}
}
