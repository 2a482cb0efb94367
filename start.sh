#!/bin/bash
# Starts the colour picker under Mono on $DISPLAY, with its stand-ins.
set -e
. "$(dirname "$0")/stubs/env.sh"
mono "$ROOT/src/bin/Debug/net48/MyVerticalColorPicker.exe"
