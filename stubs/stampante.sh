#!/bin/bash
# Stand-in for the receipt printer, not a part of GF: a virtual PDF printer "PDF" made from
# Debian's CUPS and cups-pdf, set as the default printer. Every document that GF prints
# (PrintDocument on the default printer) lands as a PDF in $HOME/PDF/; `pdftotext FILE -`
# shows its text. Needs root.
if ! command -v cupsd >/dev/null || ! command -v pdftotext >/dev/null || [ ! -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ]; then
    { apt-get update && apt-get install -y cups printer-driver-cups-pdf poppler-utils; } || exit 1
fi
for i in $(seq 1 30); do
    lpstat -r 2>/dev/null | grep -q "is running" && break
    pgrep -x cupsd >/dev/null || cupsd
    sleep 1
done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd || exit 1
lpadmin -d PDF
