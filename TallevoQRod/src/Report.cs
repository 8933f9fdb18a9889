using System;using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace Tallevo.QRod
{
    public class Report
    {        
        /// <summary>
        /// Holds the whole template text once the constructor has run; SetValue and HideSection
        /// edit it in place, and FinalizeAndPrint writes it out.
        /// </summary>
        protected string ReportOut;
        public static string ReportBasePath
        {
            get
            {
                return Application.StartupPath;
            }
        }
        public static string OutputFolder
        {
            get
            {
                return Path.GetTempPath();
            }
        }
        protected string ReportTemplatePath = "report.html";       
        protected string SpanishReportTemplatePath = "report.es.html";

        protected string ReportOutputPath = "reportOut.html";               

        public Report(CultureInfo cultureInfo)
        {
            Initialize(cultureInfo);
        }

        private void Initialize(CultureInfo cultureInfo)
        {
            string path;
            // Culture names starting with "es" pick the Spanish template, and every other name
            // falls back to the English one. The file is read from the application's startup
            // folder.
            if (cultureInfo.Name.StartsWith("es"))
            {
                path = this.SpanishReportTemplatePath;
            }
            else if (cultureInfo.Name.StartsWith("en"))
            {
                path = this.ReportTemplatePath;
            }
            else
            {
                // default to English
                path = this.ReportTemplatePath;
            }

            path = string.Format("{0}\\{1}", Report.ReportBasePath, path);

            using (StreamReader streamReader = new StreamReader(path))
            {
                this.ReportOut = streamReader.ReadToEnd();
            }
        }

        public bool SetValue(string key, string value)
        {
            // Every occurrence of key is replaced, so a key that also appears inside a longer key
            // changes that one too. The method always returns true.
            this.ReportOut = this.ReportOut.Replace(key, value);
            return true;
        }

        public bool HideSection(string key)
        {
            int startIndex = this.ReportOut.IndexOf("Begin" + key);
            int endIndex = this.ReportOut.IndexOf("End" + key);
            
            if (startIndex > 0 && endIndex > 0)
            {
                // Removes text from the start of "Begin"+key up to the start of "End"+key, so the
                // End marker stays in the output. For example, "xBeginAyEndA" with key "A" gives
                // start 1 and end 7, which leaves "xEndA".
                this.ReportOut = this.ReportOut.Remove(startIndex, endIndex - startIndex);
                return true;
            }
            
            return false;
        }

        public void FinalizeAndPrint()
        {
            string OutPath = string.Format("{0}\\{1}", Report.OutputFolder,this.ReportOutputPath);
            // Passing false as the append flag overwrites any earlier output file in the temp
            // folder.
            using (StreamWriter streamWriter = new StreamWriter(OutPath, false))
            {
                streamWriter.Write(this.ReportOut);
            }

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = OutPath;
            // The "Print" verb asks the shell program registered for .html files to print the
            // file. ErrorDialog shows a dialog if that start fails.
            startInfo.Verb = "Print";
            startInfo.ErrorDialog = true;
            Process.Start(startInfo);            
        }
    }
}
