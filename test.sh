#!/usr/bin/env bash
# Builds everything, runs the tests under Xvfb with a registry folder of their own, and ends with
# the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
./build.sh || exit 1
run=$(mktemp -d)
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
export MONO_REGISTRY_PATH="$run/registry" MONO_IOMAP=all HOME="$run/home" XDG_CONFIG_HOME="$run/home/.config"
mkdir -p "$HOME"
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/bin/Debug/net48/Tests.dll -noshadow -parallel none | tee "$run/output.txt"
status=${PIPESTATUS[0]}
summary=$(grep -E 'Total: [0-9]+' "$run/output.txt" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
rm -rf "$run"
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
