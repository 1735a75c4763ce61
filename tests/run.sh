#!/usr/bin/env bash
# Builds the program and its tests, runs every test under Mono (in Xvfb where there is no
# display) and closes with the line 'N passed, N failed'. Exits non-zero on any failure.
set -u
cd "$(dirname "$0")"
dotnet build Tests.csproj -c Release -nologo -v q || exit 1
out=$(mktemp)
packages=$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
if [ -z "${DISPLAY:-}" ]; then wrap="xvfb-run -a"; else wrap=""; fi
$wrap mono "$runner" bin/Release/net48/Tests.dll -noshadow -parallel none | tee "$out"
rc=${PIPESTATUS[0]}
summary=$(grep -E 'Total: [0-9]+' "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<< "$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<< "$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<< "$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<< "$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ -n "$summary" ] || exit 1
exit "$rc"
