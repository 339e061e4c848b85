#!/usr/bin/env bash
# Runs the tests: a fresh test database from the shipped schema, xunit under Mono and Xvfb.
# Build first (dotnet build BankAccount.sln). Extra arguments go to the xunit console runner (e.g. -class Tests.LoginTests).
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=nl_NL.UTF-8
DB="${TEST_DB:-bankaccount_test}"
export BANKACCOUNT_TEST_DB="Server=127.0.0.1;Port=3306;Database=$DB;Uid=bankaccount;Pwd=bankaccount;"
OUT=$(mktemp)
bash scripts/database.sh "$DB" --fresh
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a -s "-screen 0 1600x1000x24" mono "$RUNNER" tests/bin/Debug/Tests.dll -noshadow -noappdomain "$@" 2>&1 | tee "$OUT"
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$OUT" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
