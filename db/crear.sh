#!/usr/bin/env bash
# Creates the database afresh: the role, then the suite's tables the module reads (stubs/BD/sql)
# and the module's own schema (db/*.sql), in file-name order.
set -euo pipefail
cd "$(dirname "$0")/.."
shopt -s nullglob
raiz=$PWD
(cd /tmp && runuser -u postgres -- psql -q -v ON_ERROR_STOP=1) <<'SQL'
DROP DATABASE IF EXISTS contratas WITH (FORCE);
DO $$BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'contratas') THEN
    CREATE ROLE contratas LOGIN PASSWORD 'contratas';
  END IF;
END$$;
CREATE DATABASE contratas OWNER contratas ENCODING 'UTF8' TEMPLATE template0;
ALTER DATABASE contratas SET jit = off;  -- the views' plans are small: JIT compiling them costs seconds
SQL
for f in "$raiz"/stubs/BD/sql/*.sql "$raiz"/db/*.sql; do
  PGPASSWORD=contratas psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U contratas -d contratas -f "$f" >/dev/null
done
