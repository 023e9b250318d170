#!/usr/bin/env bash
# Builds every part in Backend.sln, then runs every test assembly under Mono with the xunit console runner.
# Ends with one line: "N passed, N failed".
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
if ! dotnet build Backend.sln -nologo -v q -clp:ErrorsOnly; then
  echo "build failed"; echo "0 passed, 1 failed"; exit 1
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
passed=0; failed=0
for dll in tests/*.Tests/bin/Debug/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  [ "$(basename "$(dirname "$(dirname "$(dirname "$dll")")")")" = "$name" ] || continue
  # Mono 6.8 can deadlock unloading the tests' app domain after they finished (its timer thread, aborted while
  # sorting, ends in the runner's exit): the run is then stopped and made again.
  for attempt in 1 2 3; do
    log=$(mktemp); mono "$runner" "$dll" -nologo -parallel none > "$log" 2>&1 & pid=$!
    after=0
    while kill -0 $pid 2>/dev/null && [ $after -lt 60 ]; do
      sleep 1; grep -q "Finished: *$name\s*$" "$log" && after=$((after + 1))
    done
    kill -0 $pid 2>/dev/null && { kill -9 $pid; echo "  ($name: Mono hung unloading the tests' domain; run again)"; }
    wait $pid 2>/dev/null; out=$(cat "$log"); rm -f "$log"
    [ $after -lt 60 ] && break
  done
  echo "$out"
  line=$(echo "$out" | grep -E "^\s+$name\s+Total:" | tail -1)
  if [ -z "$line" ]; then failed=$((failed + 1)); continue; fi
  t=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); s=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  passed=$((passed + t - f - s)); failed=$((failed + f + e))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
