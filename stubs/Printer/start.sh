#!/usr/bin/env bash
# A stand-in for the shop's printer, used for running and testing this program here (not part of the product).
# Starts CUPS (cupsd, no systemd) unless it runs, adds the cups-pdf queue PDF and makes it the default printer.
# cups-pdf writes each job as a PDF to the printing user's home/PDF (Out ${HOME}/PDF in
# /etc/cups/cups-pdf.conf), e.g. /root/PDF for root. Safe to call again. Reads no stdin.
# Needs Debian's cups and printer-driver-cups-pdf.
set -euo pipefail
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
running || /usr/sbin/cupsd </dev/null >/dev/null 2>&1 || true
for _ in $(seq 1 100); do running && break; sleep 0.1; done
running || { echo "start.sh: cupsd did not start" >&2; exit 1; }
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpoptions -d PDF >/dev/null
lpstat -a PDF | grep -q accepting || { echo "start.sh: printer PDF is not ready" >&2; exit 1; }
echo "PDF printer ready: jobs are written to ~/PDF of the printing user"
