#!/usr/bin/env bash
# Installs what is missing (Mono, PostgreSQL), starts PostgreSQL with db/schema.sql loaded,
# builds the solution, runs the tests and stops PostgreSQL again.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || [ ! -x /usr/lib/postgresql/15/bin/initdb ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete postgresql >/dev/null
  service postgresql stop >/dev/null 2>&1 || true
fi
bash db/pg.sh reset
bash db/pg.sh start
trap 'bash db/pg.sh reset' EXIT
dotnet build SaleTestProduct.sln
dotnet test SaleTestProduct.sln --no-build
