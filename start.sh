#!/usr/bin/env bash
# Starts the program (the quotation screen FrmStockOffer): installs and starts what it needs, loads
# db/schema.sql + db/seed.sql through the SQL Server stand-in when the database is new, builds, and
# runs it under Mono (under Xvfb when there is no display). Arguments go to the program (a user name).
set -e
cd "$(dirname "$0")"
. ./setup.sh
dotnet build src/SalesSystem.csproj -nologo -v q
out=src/bin/Debug/net48
if ! su postgres -c "psql -tAc \"select 1 from pg_database where datname='salessystem'\"" | grep -q 1; then
  su postgres -c "createdb -O sales -E UTF8 -T template0 salessystem"
  mono $out/SqlServerStandIn.exe "Data Source=127.0.0.1;Initial Catalog=salessystem;User ID=sales;Password=sales" db/schema.sql db/seed.sql
fi
cd $out
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono SalesSystem.exe "$@"; else exec xvfb-run -a mono SalesSystem.exe "$@"; fi
