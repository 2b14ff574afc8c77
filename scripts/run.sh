#!/usr/bin/env bash
# Installs and builds what is missing, then starts the server's window (under Xvfb where no
# display is set) from the folder that holds data/.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build -nologo -v q -clp:ErrorsOnly Server.csproj
ROOT="$PWD/build/mono32"
run=(env LD_LIBRARY_PATH="$ROOT/usr/lib" "$ROOT/usr/bin/mono-sgen" --config "$ROOT/config" bin/Debug/net48/Server.exe)
if [ -n "${DISPLAY:-}" ]; then exec "${run[@]}"; else exec xvfb-run -a "${run[@]}"; fi
