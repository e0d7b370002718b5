#!/bin/sh
# Builds libuser32gdi32.so, the Linux stand-in for user32.dll/gdi32.dll used by src/CaptureScreen.cs
# (see user32gdi32.c), into the folder given (default: this folder).
# Needs the Debian packages gcc, libx11-dev and libgdiplus.
#   sh stubs/native/build.sh obj/Debug/net48/
set -e
out="${1:-$(dirname "$0")}"
mkdir -p "$out"
gcc -O2 -Wall -shared -fPIC -o "$out/libuser32gdi32.so" "$(dirname "$0")/user32gdi32.c" -lX11 -lgdiplus
