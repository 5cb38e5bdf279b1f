#!/usr/bin/env bash
# Installs what the program and its tests need, and starts PostgreSQL and CUPS (with a CUPS-PDF
# printer standing in for a real one). Sourced by start.sh and test.sh.
set -e
pkgs="mono-complete xvfb fonts-wqy-microhei xdg-utils cups printer-driver-cups-pdf postgresql gcc"
missing=""
for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
command -v dotnet >/dev/null || { echo "the .NET SDK (dotnet) is needed" >&2; exit 1; }

pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
su postgres -c "psql -tAc \"select 1 from pg_roles where rolname='sales'\"" | grep -q 1 ||
  su postgres -c "psql -c \"create role sales login createdb password 'sales'\""

pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in 1 2 3 4 5; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
if ! lpstat -p PDF >/dev/null 2>&1; then
  ppd=$(lpinfo -m 2>/dev/null | grep -i 'cups-pdf' | head -n 1 | cut -d' ' -f1)
  lpadmin -p PDF -v cups-pdf:/ -E ${ppd:+-m "$ppd"}
fi
lpadmin -d PDF
