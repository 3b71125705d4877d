#!/bin/sh
# Builds libnsecnative.so, the Linux stand-in for the agent's native library, NSDesPack and user32.
# OUT defaults to <repo>/out/client/bin (beside NSEC.Util.dll and its dllmap config).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
OUT=${OUT:-$HERE/../../out/client/bin}
mkdir -p "$OUT"
cd "$HERE"
gcc -shared -fPIC -O2 -Wall -o "$OUT/libnsecnative.so" nsecnative.c
