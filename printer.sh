#!/usr/bin/env bash
# Starts the printer stand-in: CUPS with a cups-pdf queue named PDF as the default printer, so
# printing writes PDF files under $HOME/PDF. Needs the Debian packages cups and
# printer-driver-cups-pdf; does nothing when the queue is there already.
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
fi
lpadmin -d PDF
