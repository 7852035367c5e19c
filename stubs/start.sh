#!/bin/bash
# Runs FensaTro here against the camera stand-in (stubs/camera.py), which socat puts on a
# pseudo-terminal named COM1 in the run folder. Usage: stubs/start.sh [trace]
# MODEL sets the model ID the stand-in reports (default 80); FENSATRO_RUN sets the run folder.
set -e
repo=$(cd "$(dirname "$0")/.." && pwd)
run=${FENSATRO_RUN:-${TMPDIR:-/tmp}/fensatro-run}
exe=$repo/src/bin/Debug/net48/FensaTro.exe
so=$run/ptyserial.so

mkdir -p "$run"
# The helper that lets Mono open a pseudo-terminal is built here, outside the repo.
if [ ! -f "$so" ] || [ "$repo/stubs/ptyserial.c" -nt "$so" ]; then
	gcc -shared -fPIC -o "$so" "$repo/stubs/ptyserial.c" -ldl
fi
if [ ! -f "$exe" ]; then
	dotnet build "$repo/src"
fi

# Mono opens the port name as a path relative to the working folder.
cd "$run"
rm -f COM1
socat pty,raw,echo=0,link=COM1 EXEC:"python3 $repo/stubs/camera.py --model ${MODEL:-80}" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
for i in $(seq 50); do
	[ -e COM1 ] && break
	sleep 0.1
done
MONO_IOMAP=all LD_PRELOAD=$so mono "$exe" "$@"
