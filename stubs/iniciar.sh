#!/usr/bin/env bash
# Starts the stand-ins of what this machine lacks: Mono for Windows' .NET Framework, Xvfb :99 where there is no
# screen (DISPLAY unset), and PostgreSQL with the SQL Server stand-in. Installs with apt-get what is missing (as root).
set -euo pipefail
cd "$(dirname "$0")/.."
paquetes=""
command -v mono > /dev/null || paquetes="mono-complete"
[ -n "${DISPLAY:-}" ] || command -v Xvfb > /dev/null || paquetes="$paquetes xvfb"
[ -z "$paquetes" ] || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $paquetes > /dev/null; }
bash stubs/SqlServer/iniciar.sh
# Xvfb leaves /tmp/.X99-lock behind when it ends unasked: :99 counts as up only while the process named in it runs.
[ -n "${DISPLAY:-}" ] || kill -0 $(cat /tmp/.X99-lock 2> /dev/null) 2> /dev/null || { Xvfb :99 -screen 0 1280x1024x24 > /dev/null 2>&1 & sleep 2; }
