#!/usr/bin/env bash
# Installs what is missing, builds the server and its tests, and runs the tests on the i386 Mono
# runtime under Xvfb; the last line is "N passed, F failed".
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build -nologo -v q -clp:ErrorsOnly tests/Tests.csproj
ROOT="$PWD/build/mono32"
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0
LD_LIBRARY_PATH="$ROOT/usr/lib" xvfb-run -a "$ROOT/usr/bin/mono-sgen" --config "$ROOT/config" "$runner" \
  tests/bin/Debug/net48/Tests.dll -noshadow -parallel none | tee build/tests.log || status=$?
summary=$(grep -E 'Total: [0-9]+' build/tests.log | tail -n 1 || true)
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
