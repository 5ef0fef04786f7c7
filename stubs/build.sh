#!/usr/bin/env bash
# Builds the native stand-ins into stubs/out/, which goes on LD_LIBRARY_PATH when the library
# runs under Mono. The Windows imports reach the win32 stand-ins through
# win32/AudioSoundEditorApi.dll.config, which must sit beside AudioSoundEditorApi.dll.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p out

# Engine stand-in, loaded by Mono for AdjRenvatecEng64.dll
gcc -shared -fPIC -O2 -Wall -o out/libAdjRenvatecEng64.so engine/AdjRenvatecEng64.c

# Every dj entry point that DJx64 imports must be exported by the engine stand-in.
missing=$(comm -23 \
	<(grep -o 'static extern [^(]* dj[A-Za-z0-9_]*' ../src/AdjRenvatecEngWrapper/DJx64.Imports.cs | awk '{print $NF}' | sort -u) \
	<(nm -D --defined-only out/libAdjRenvatecEng64.so | awk '{print $3}' | sort -u))
if [ -n "$missing" ]; then
	echo "The engine stand-in does not export:" $missing >&2
	exit 1
fi

# Windows API stand-ins
for name in user32 gdi32 kernel32; do
	gcc -shared -fPIC -O2 -Wall -o "out/lib$name.so" "win32/$name.c"
done
