#!/bin/bash
# Builds the stand-in for the Windows DLLs user32/kernel32/ntdll/Gdi32 (winapi.c) and
# installs it under the four names Mono looks for. Usage: build.sh OUTPUT_FOLDER
set -e
out="${1:?usage: build.sh OUTPUT_FOLDER}"
src="$(cd "$(dirname "$0")" && pwd)/winapi.c"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -o "$out/libuser32.so" "$src"
for name in kernel32 ntdll Gdi32; do
    cp "$out/libuser32.so" "$out/lib$name.so"
done
