#!/usr/bin/env bash
# Syncs an enterprise order body (ADCProvisioningRequest XML) through ECProductOrderService against the
# local PostgreSQL (db/pg.sh, started when it does not run; its data stays between runs).
set -euo pipefail
body=$(realpath "${1:-$(dirname "$0")/sample-order.xml}")
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || [ ! -x /usr/lib/postgresql/15/bin/initdb ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete postgresql >/dev/null
  service postgresql stop >/dev/null 2>&1 || true
fi
bash db/pg.sh start
dotnet build example/OrderSyncExample.csproj -o example/bin -v q -nologo >/dev/null
mono example/bin/OrderSyncExample.exe "$body"
