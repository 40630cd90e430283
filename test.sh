#!/usr/bin/env bash
# Installs what is missing (mono-complete, xvfb, postgresql), starts PostgreSQL on 127.0.0.1,
# creates the database from the schema files, builds, and runs every test under xvfb-run.
# Ends with a plain line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
faltan=()
command -v mono >/dev/null || faltan+=(mono-complete)
command -v xvfb-run >/dev/null || faltan+=(xvfb xauth)
ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || faltan+=(postgresql)
if ((${#faltan[@]})); then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${faltan[@]}" >/dev/null || exit 1
fi
version=$(ls /etc/postgresql | sort -n | tail -1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start || exit 1
until pg_isready -q -h 127.0.0.1; do sleep 1; done
bash db/crear.sh || exit 1
dotnet build -nologo -v q Modulo_Contratas.slnx || exit 1
salida=$(mktemp)
xvfb-run -a dotnet test --no-build -nologo Modulo_Contratas.slnx 2>&1 | tee "$salida"
codigo=${PIPESTATUS[0]}
grep -oE 'Failed: +[0-9]+, Passed: +[0-9]+' "$salida" |
  awk '{f += $2; p += $4} END {printf "%d passed, %d failed\n", p, f}'
rm -f "$salida"
exit "$codigo"
