#!/usr/bin/env bash
# Builds and runs all tests under mono (on Xvfb when there is no display); the tests start the
# USB-CAN adapter stand-in themselves. Ends with the line "N passed, N failed".
. "$(dirname "$0")/build.sh"
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
mono "$runner" tests/CanMiniIMU.Tests/bin/Release/net48/CanMiniIMU.Tests.dll -parallel none -noshadow "$@" | tee /tmp/canminiimu-tests.log
status=${PIPESTATUS[0]}
[ -z "$xvfb" ] || kill "$xvfb"
totals=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/canminiimu-tests.log | tail -n 1 | tr -dc '0-9,')
IFS=, read -r total errors failed skipped <<< "$totals"
echo "$((${total:-0} - ${failed:-0} - ${errors:-0} - ${skipped:-0})) passed, $((${failed:-0} + ${errors:-0})) failed"
[ -n "$total" ] && [ "$status" -eq 0 ]
