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
# The runner runs in the tests' own folder and application domain (the program's code finds its
# parts and settings beside itself), which also spares Mono unloading a domain that WinForms used.
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.* tests/bin/Debug/net48/
(cd tests/bin/Debug/net48 && timeout 1800 xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -parallel none -appdomains denied) | tee "$run/output.txt"
status=${PIPESTATUS[0]}
summary=$(grep -E 'Total: [0-9]+' "$run/output.txt" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
rm -rf "$run"
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
