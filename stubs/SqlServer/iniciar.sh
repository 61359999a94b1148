#!/usr/bin/env bash
# Starts PostgreSQL and the SQL Server stand-in (stubs/SqlServer) with the schema db/escolar.sql, on 127.0.0.1:1433.
# Installs with apt-get what is missing (run as root).
set -euo pipefail
cd "$(dirname "$0")/../.."
command -v pg_ctlcluster > /dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql > /dev/null; }
service postgresql start > /dev/null
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'escolar'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"CREATE ROLE escolar LOGIN CREATEDB PASSWORD 'escolar'\""
dotnet build stubs/SqlServer -c Release -o stubs/SqlServer/bin/sustituto -v q -nologo > /dev/null
# /tmp outlives the processes: the id kept there may since belong to another one, so stop it only while it runs the stand-in.
p=$(cat /tmp/sqlserver-sustituto.pid 2> /dev/null || true)
! grep -qs SqlServer.dll "/proc/${p:-0}/cmdline" || { kill "$p" && tail --pid="$p" -f /dev/null; }
nohup dotnet stubs/SqlServer/bin/sustituto/SqlServer.dll "Host=127.0.0.1;Username=escolar;Password=escolar;Database=escolar" \
  db/escolar.sql > /tmp/sqlserver-sustituto.log 2>&1 &
echo $! > /tmp/sqlserver-sustituto.pid
for i in $(seq 60); do grep -q listening /tmp/sqlserver-sustituto.log && exit 0; sleep 1; done
cat /tmp/sqlserver-sustituto.log; exit 1
