#!/usr/bin/env bash
# Builds every part and runs all csUnit tests under Mono (the README's test command).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build all.slnx -nologo -v q
# ends the run if a test is left waiting on a dialog
timeout 1200 xvfb-run -a mono bin/csUnit.exe bin/Tests.dll
