#!/usr/bin/env bash
# Builds everything and runs all tests under Mono with an X display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build PrinoMex.sln -nologo -v q
bash stubs/SqlServer/start.sh
xvfb-run -a dotnet test tests/PrinoMex.Tests --no-build -nologo
