#!/usr/bin/env bash
# Builds the program and its tests, starts the SQL Server stand-in on a free local port and
# runs the tests under Mono in Xvfb, from the test output folder (Application.StartupPath).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/AlvaVan.Tests.csproj
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/sqlserver_stub.py "$port" tests/sqlserver_stub_test.json &
stub=$!
trap 'kill $stub' EXIT
for i in $(seq 50); do
  python3 -c "import socket; socket.create_connection(('127.0.0.1', $port), 1)" 2>/dev/null && break
  sleep 0.2
done
cd tests/bin/Debug/net48
# fluxbox: a window manager, without which no window can be minimized.
SQLSERVER_STUB_PORT=$port MONO_IOMAP=all xvfb-run -a bash -c \
  'fluxbox 2>/dev/null & sleep 2; mono xunit.console.exe AlvaVan.Tests.dll -noappdomain -parallel none'

