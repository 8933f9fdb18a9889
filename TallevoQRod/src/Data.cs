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
				string epath = Application.StartupPath;
				string fPath = epath + "\\QRodTubing.xml";
				if (fPath == null || fPath.Length <= 0)
				{
					throw new System.SystemException("QRodTubingDataFile setting not found in appSettings");
				}

				TallevoData.QRodTubing oQRod = new TallevoData.QRodTubing();
				oQRod.ReadXml(fPath);
				return oQRod;
			}
		}
	}
}
