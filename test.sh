#!/usr/bin/env bash
# Builds the program and its tests and runs them under Mono and Xvfb, in the program's own culture
# (Polish); the tests bring up the database themselves (db/up.sh). Mono keeps the current user's
# registry under HOME, so the tests run with a fresh home of their own under .run/, apart from the
# window settings a user saved; the CLI keeps its own home and speaks English. A test that stays
# idle for five minutes ends the run and is named in its output.
cd "$(dirname "$0")"
dotnet build tests/DalneZa.Tests -v q -nologo || exit 1
rm -rf .run/home && mkdir -p .run/home
DOTNET_CLI_HOME="$HOME" NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}" HOME="$PWD/.run/home" \
  DOTNET_CLI_UI_LANGUAGE=en LANG=pl_PL.UTF-8 MONO_IOMAP=all xvfb-run -a dotnet test tests/DalneZa.Tests --no-build \
  --blame-hang-timeout 5m --blame-hang-dump-type none "$@"
