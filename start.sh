#!/usr/bin/env bash
# Builds the program, makes its database (schema and sample data) beside it when there is none,
# and starts it. On a machine without a display: xvfb-run -a bash start.sh
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
dotnet build src -nologo -v q
cd src/bin/Debug
if [ ! -f QUICKPRICELIST.FDB ]; then
  { echo "CREATE DATABASE '$PWD/QUICKPRICELIST.FDB' USER 'SYSDBA';"; cat "$root/db/schema.sql"; [ -f "$root/db/sample-data.sql" ] && cat "$root/db/sample-data.sql"; } | isql-fb -q -b
fi
MONO_IOMAP=all exec mono QuickPriceList.exe
