#!/usr/bin/env bash
# Installs what a new machine lacks, then builds CanMiniIMU, its tests and the device stand-in's
# pty helper. Sourced by test.sh and start.sh.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")"
if ! dpkg -s mono-devel libmono-system-windows-forms4.0-cil xvfb >/dev/null 2>&1 \
    || ! command -v gcc >/dev/null || ! command -v python3 >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel libmono-system-windows-forms4.0-cil xvfb gcc python3
fi
gcc -shared -fPIC -O2 -o stubs/ptyfix.so stubs/ptyfix.c -ldl
dotnet build tests/CanMiniIMU.Tests -c Release -v quiet -nologo -clp:ErrorsOnly
export MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptyfix.so"
if [ -z "$DISPLAY" ]; then
    display=77
    while [ -e /tmp/.X$display-lock ]; do display=$((display + 1)); done
    Xvfb :$display -screen 0 1280x1024x24 >/dev/null 2>&1 &
    xvfb=$!
    export DISPLAY=:$display
    sleep 1
fi
