#!/usr/bin/env bash
# Builds the solution and runs every test under Mono, in a virtual X display.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build prolang.sln -nologo -v q
cd tests/prolang.Tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1024x768x24" mono xunit.console.exe prolang.Tests.dll -noshadow -parallel none
