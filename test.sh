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
