#!/bin/bash
# Runs the xunit test assemblies under mono and prints "N passed, N failed".
# Usage: bash tests/run.sh [--build] [Name.Tests ...]   (no names: every tests/*.Tests project)
cd "$(dirname "$0")/.."
# The desktop tests (001 to 003) show windows: without a display, run under Xvfb.
[ -z "$DISPLAY" ] && command -v xvfb-run >/dev/null && exec xvfb-run -a bash tests/run.sh "$@"
if [ "$1" = "--build" ]; then
  shift
  dotnet build BackEnd.sln -nologo -v q -nodeReuse:false || exit 1
fi
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
names=("$@")
[ ${#names[@]} -eq 0 ] && names=($(cd tests && ls -d *.Tests))
passed=0; failed=0; rc=0
for n in "${names[@]}"; do
  dll=tests/$n/bin/Debug/net48/$n.dll
  if [ ! -f "$dll" ]; then echo "missing $dll"; failed=$((failed+1)); rc=1; continue; fi
  # Each assembly starts on a fresh test database, so that one's rows do not meet another's.
  bash tests/pg.sh >/dev/null || echo "tests/pg.sh failed: $n runs without a fresh database"
  out=$(cd "$(dirname "$dll")" && mono "$runner" "$n.dll" -noappdomain 2>&1); r=$?
  echo "$out"
  line=$(echo "$out" | grep -E "=== TEST EXECUTION SUMMARY ===" -A 50 | grep -E "Total: [0-9]+" | tail -1)
  t=$(echo "$line" | sed -nE 's/.*Total: ([0-9]+).*/\1/p'); e=$(echo "$line" | sed -nE 's/.*Errors: ([0-9]+).*/\1/p')
  f=$(echo "$line" | sed -nE 's/.*Failed: ([0-9]+).*/\1/p'); s=$(echo "$line" | sed -nE 's/.*Skipped: ([0-9]+).*/\1/p')
  if [ -z "$t" ]; then failed=$((failed+1)); rc=1; continue; fi
  passed=$((passed + t - ${f:-0} - ${s:-0})); failed=$((failed + ${f:-0} + ${e:-0}))
  [ $r -ne 0 ] && rc=1
done
echo "$passed passed, $failed failed"
exit $rc
