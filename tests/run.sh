#!/usr/bin/env bash
# Builds the program and its tests, makes a new test database from db/schema.sql and runs the
# tests under Mono (inside xvfb-run when there is no display). Ends with "N passed, N failed".
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build tests/QuickPriceList.Tests -nologo -v q
work=$(mktemp -d)
export QPL_TEST_DB="$work/QPL_TEST.FDB" MONO_IOMAP=all
# cups-pdf (the PDF printer) writes into the PDF folder of the user's own home.
export QPL_PDF_DIR="${QPL_PDF_DIR:-$HOME/PDF}"
mkdir -p "$QPL_PDF_DIR"
{ echo "CREATE DATABASE '$QPL_TEST_DB' USER 'SYSDBA';"; cat db/schema.sql; } | isql-fb -q -b
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/QuickPriceList.Tests/bin/Debug
run=(mono "$runner" QuickPriceList.Tests.dll -parallel none -noshadow -xml "$work/results.xml")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
set +e
# A home of its own keeps the run's settings (Mono's registry) apart from the user's.
HOME="$work" "${run[@]}" "$@"
rc=$?
set -e
passed=$(grep -o 'passed="[0-9]*"' "$work/results.xml" | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$work/results.xml" | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$rc" -eq 0 ] && [ "${failed:-1}" -eq 0 ] && [ "${passed:-0}" -gt 0 ]
