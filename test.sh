#!/usr/bin/env bash
# Builds the program and its tests and runs them under Mono and Xvfb; the tests bring up the
# database themselves (db/up.sh).
cd "$(dirname "$0")"
MONO_IOMAP=all xvfb-run -a dotnet test tests/DalneZa.Tests "$@"
