# Sourced by start.sh and tests/run.sh: builds the program and the user32/gdi32 stand-in when
# they are missing, starts the request-server stand-in on a free port of 127.0.0.1, and sets
# the environment that Mono and the stand-ins need.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
[ -f "$ROOT/src/bin/Debug/net48/MyVerticalColorPicker.exe" ] || dotnet build "$ROOT/src" -v q -nologo >&2
mkdir -p "$ROOT/build/lib"
if [ ! -f "$ROOT/build/lib/libuser32.so" ]; then
    gcc -shared -fPIC -O2 -o "$ROOT/build/lib/libuser32.so" "$ROOT/stubs/winapi/winapi.c" -lX11 -lgdiplus
    cp "$ROOT/build/lib/libuser32.so" "$ROOT/build/lib/libgdi32.so"
fi
REQUEST_PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
export REQUEST_STORE=${REQUEST_STORE:-$ROOT/build/requests.txt}
python3 "$ROOT/stubs/request-server/server.py" "$REQUEST_PORT" "$REQUEST_STORE" 2>/dev/null &
REQUEST_SERVER_PID=$!
trap 'kill $REQUEST_SERVER_PID 2>/dev/null' EXIT
export http_proxy=http://127.0.0.1:$REQUEST_PORT
export MONO_IOMAP=all
# frmMain's magnifier runs a window on a second thread; Mono's X input-method code (XIM) is not
# thread-safe and then crashes now and then (SIGSEGV) as windows are made: turn XIM off.
export MONO_WINFORMS_XIM_STYLE=disabled
export PATH=$ROOT/stubs/bin:$PATH
export LD_LIBRARY_PATH=$ROOT/build/lib${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
