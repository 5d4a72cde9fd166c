#!/bin/bash
# Installa cio' che manca (mono, xvfb, la stampante PDF), compila ed esegue i test.
RADICE=$(cd "$(dirname "$0")" && pwd)
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
    { apt-get update && apt-get install -y mono-complete xvfb xauth; } || exit 1
fi
bash "$RADICE/stubs/stampante.sh" || exit 1
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$RADICE/tests/GF.Tests/GF.Tests.csproj" --blame-hang-timeout 5m
