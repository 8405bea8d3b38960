#!/usr/bin/env bash
# Builds the program and the tests and runs them under Mono on Xvfb, with the sensor stand-in's
# pseudo-terminal shim preloaded and the German culture the program's defaults are written in.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/sensor/ioctl_pty.so stubs/sensor/ioctl_pty.c -ldl
rm -rf tests/TestResults
status=0
LANG=de_DE.UTF-8 DOTNET_CLI_UI_LANGUAGE=en LD_PRELOAD="$PWD/stubs/sensor/ioctl_pty.so" \
  xvfb-run -a dotnet test tests --logger "trx;LogFileName=results.trx" --results-directory tests/TestResults "$@" || status=$?
python3 - <<'PY'
import glob, re
for f in glob.glob("tests/TestResults/*.trx"):
    c = dict(re.findall(r'(\w+)="(\d+)"', re.search(r"<Counters [^>]*>", open(f, encoding="utf-8-sig").read()).group(0)))
    print("tests: %s passed, %s failed" % (c["passed"], c["failed"]))
PY
exit $status
