#!/bin/bash
# Avvia GF: bash avvia.sh [cartella di lavoro]   (default: dati/ accanto a questo script)
RADICE=$(cd "$(dirname "$0")" && pwd)
CARTELLA=$(realpath -m "${1:-$RADICE/dati}")
dotnet build "$RADICE/src/GF.csproj" -c Release -v q -nologo || exit 1
bash "$RADICE/stubs/stampante.sh" >/dev/null || echo "stampante PDF non disponibile" >&2
mkdir -p "$CARTELLA" && cd "$CARTELLA" || exit 1
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RADICE/src/bin/Release/net48/GF.exe"
fi
exec mono "$RADICE/src/bin/Release/net48/GF.exe"
