#!/usr/bin/env bash
# Starts CanMiniIMU against the USB-CAN adapter stand-in (on Xvfb when there is no display).
# The stand-in's port is /dev/ttyUSB0, or DEVICE if that is set.
. "$(dirname "$0")/build.sh"
python3 stubs/usbcan_device.py "${DEVICE:-/dev/ttyUSB0}" &
device=$!
trap 'kill $device $xvfb' EXIT
cd src/bin/Release/net48
# Port names here hold slashes, so a device's logs land in data/dev.
mkdir -p data/dev
mono CanMiniIMU.exe
