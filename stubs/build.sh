#!/usr/bin/env bash
# Builds the native stand-ins into stubs/out/, which goes on LD_LIBRARY_PATH when the library
# runs under Mono. The Windows imports reach the win32 stand-ins through
# win32/AudioSoundEditorApi.dll.config, which must sit beside AudioSoundEditorApi.dll.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p out

# Engine stand-in, loaded by Mono for AdjRenvatecEng64.dll
gcc -shared -fPIC -O2 -Wall -o out/libAdjRenvatecEng64.so engine/AdjRenvatecEng64.c

# Windows API stand-ins
for name in user32 gdi32 kernel32; do
	gcc -shared -fPIC -O2 -Wall -o "out/lib$name.so" "win32/$name.c"
done
