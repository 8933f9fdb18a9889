#!/usr/bin/env bash
# Stand-in for the host's printer: CUPS with the cups-pdf virtual printer from Debian's packages
# (cups, printer-driver-cups-pdf). Starts cupsd, adds the printer "PDF" and makes it the default;
# what the program prints lands as a PDF under ~/PDF.
set -e
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 40); do lpstat -r >/dev/null 2>&1 && break; sleep 0.25; done
lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
