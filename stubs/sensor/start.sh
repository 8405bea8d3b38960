#!/usr/bin/env bash
# Starts the sensor stand-in and the program connected to it. Arguments go to the stand-in
# (python3 sensor.py --help), except "debug", which starts the program in debug mode.
set -e
here=$(cd "$(dirname "$0")" && pwd)
program_args=()
sensor_args=()
for a in "$@"; do
  if [ "$a" = debug ]; then program_args+=(debug); else sensor_args+=("$a"); fi
done
[ "$here/ioctl_pty.so" -nt "$here/ioctl_pty.c" ] || gcc -shared -fPIC -o "$here/ioctl_pty.so" "$here/ioctl_pty.c" -ldl
exec 3< <(python3 "$here/sensor.py" "${sensor_args[@]}")
read -r ready port <&3
trap 'pkill -f "$here/sensor.py"' EXIT
LANG=de_DE.UTF-8 LD_PRELOAD="$here/ioctl_pty.so" mono "$here/../../src/bin/Debug/net48/ProjektXPCSoftware.exe" "${program_args[@]}"
