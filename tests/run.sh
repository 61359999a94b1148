#!/usr/bin/env bash
# README's test command: installs what is needed (apt-get, as root), starts PostgreSQL, the SQL Server stand-in
# and Xvfb, builds with 0 errors and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/iniciar.sh
dotnet build tests -nologo -v q | tail -n 3
export DISPLAY=${DISPLAY:-:99} LANG=es_MX.UTF-8
set +e
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/Profesores_HistorialHoras.Tests.dll -noshadow | tee /tmp/pruebas.log
estado=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/pruebas.log \
  | while read total errores fallidas omitidas; do echo "$((total - fallidas - omitidas)) passed, $((fallidas + errores)) failed, $omitidas skipped"; done
exit $estado
