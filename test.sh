#!/usr/bin/env bash
# Builds everything, starts the servers (start.sh) and runs the tests under Mono.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Enterprise.slnx -nologo -v q
bash start.sh
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow
