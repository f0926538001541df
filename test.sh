#!/usr/bin/env bash
# Builds everything and runs every test under Mono. Fails when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null 2>&1; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq mono-complete >/dev/null
fi
dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
cd tests/bin/Debug
mono runner/xunit.console.exe Tests.dll -noshadow
