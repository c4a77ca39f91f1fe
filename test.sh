#!/usr/bin/env bash
# Builds the solution and runs every test under Mono with a virtual display.
set -o pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The tests run with a home folder of their own, so that the program's data folders (the global
# equipment library, BLOCKS, favourites) are made fresh there and the user's are left alone.
export DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}" NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
export HOME=$(mktemp -d)
log=$(mktemp)
xvfb-run -a dotnet test AldaVio.sln --blame-hang-timeout 3m 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
# Mono's native drawing libraries (libgdiplus, fontconfig) now and then crash the test host
# itself, and the virtual display may fail to come up; such a run, and only such a run, is made
# once more. A failing test is not retried.
if [ "$rc" != 0 ] && grep -qE "Test host process crashed|Could not open display" "$log"; then
  echo "The test host crashed or the display did not open (not a test failure): running the tests once more."
  sleep 3
  xvfb-run -a dotnet test AldaVio.sln --blame-hang-timeout 3m 2>&1 | tee "$log"
  rc=${PIPESTATUS[0]}
fi
# the plain closing line: "N passed, N failed"
grep -E "^(Passed|Failed)!" "$log" | sed -E 's/.*Failed: *([0-9]+), Passed: *([0-9]+).*/\2 \1/' \
  | awk '{p+=$1; f+=$2} END {printf "%d passed, %d failed\n", p, f}'
exit $rc
