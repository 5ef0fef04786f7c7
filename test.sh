#!/usr/bin/env bash
# Builds everything (engine stand-in, library, tests, example) and runs the tests under Mono
# with Xvfb. Installs Mono, Xvfb and gcc from Debian's packages where they are missing.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v Xvfb >/dev/null || need+=(xvfb)
command -v gcc >/dev/null || need+=(gcc)
if [ ${#need[@]} -gt 0 ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

bash stubs/build.sh
dotnet build src/AudioSoundEditorApi.csproj -c Release -nologo -v q
dotnet build examples/Example.csproj -c Release -nologo -v q

# The stand-ins go on LD_LIBRARY_PATH; Windows Forms needs an X display, which Xvfb gives.
export LD_LIBRARY_PATH="$PWD/stubs/out${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export DISPLAY=:99
Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null' EXIT
out=$(mktemp)
dotnet test tests/AudioSoundEditorApi.Tests.csproj -c Release -nologo | tee "$out"
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\), Skipped: *\([0-9]*\).*/\2 passed, \1 failed, \3 skipped/p' "$out"
rm -f "$out"
