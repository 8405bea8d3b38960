#!/usr/bin/env bash
# Builds the program and the tests and runs them under Mono on Xvfb, with the sensor stand-in's
# pseudo-terminal shim preloaded and the German culture the program's defaults are written in.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/sensor/ioctl_pty.so stubs/sensor/ioctl_pty.c -ldl
LANG=de_DE.UTF-8 LD_PRELOAD="$PWD/stubs/sensor/ioctl_pty.so" xvfb-run -a dotnet test tests "$@"
