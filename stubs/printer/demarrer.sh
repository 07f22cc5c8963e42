#!/bin/bash
# Stand-in for a printer: Mono's print preview needs an installed printer (it reports "No printers
# are installed" otherwise). Starts Debian's CUPS and declares one queue, ALBELOR-PDF, on the
# cups-pdf backend (printer-driver-cups-pdf): what is printed on it is written as a PDF file under
# ~/PDF instead of paper.
set -e
pgrep -x cupsd > /dev/null || /usr/sbin/cupsd
for _ in $(seq 50); do lpstat -r > /dev/null 2>&1 && break; sleep 0.1; done
lpstat -p ALBELOR-PDF > /dev/null 2>&1 || \
    lpadmin -p ALBELOR-PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpoptions -d ALBELOR-PDF > /dev/null
