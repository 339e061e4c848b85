#!/usr/bin/env bash
# Runs the tests: per test class a fresh test database from the shipped schema and its own Mono process
# (the classes share one UI thread and the program's static state), xunit under Xvfb.
# Build first (dotnet build BankAccount.sln). Arguments: test class names (default: all), e.g. LoginTests.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=nl_NL.UTF-8
DB="${TEST_DB:-bankaccount_test}"
export BANKACCOUNT_TEST_DB="Server=127.0.0.1;Port=3306;Database=$DB;Uid=bankaccount;Pwd=bankaccount;"
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
KLASSEN=(); for a in "$@"; do [ "$a" = -class ] || KLASSEN+=("${a#Tests.}"); done
[ ${#KLASSEN[@]} -gt 0 ] || KLASSEN=($(sed -nE 's/^\s*public class (\w+Tests)\b.*/\1/p' tests/*.cs | sort -u))
passed=0; failed=0; skipped=0; rc=0; scherm=99
for k in "${KLASSEN[@]}"; do
  OUT=$(mktemp)
  bash scripts/database.sh "$DB" --fresh
  # the runner can stay alive after its summary (threads the program started): end it then;
  # each class its own display number: the X server of the class before may still be shutting down
  scherm=$((scherm + 1))
  timeout 900 xvfb-run -a -n $scherm -s "-screen 0 1600x1000x24" mono "$RUNNER" "$PWD/tests/bin/Debug/Tests.dll" -noshadow -noappdomain -class "Tests.$k" > "$OUT" 2>&1 &
  pid=$!
  while kill -0 $pid 2>/dev/null; do
    if grep -qE "Total: [0-9]+, Errors" "$OUT"; then sleep 2; pkill -f "^mono .*$PWD/tests/bin/Debug/Tests.dll -noshadow -noappdomain -class Tests.$k\$"; fi
    sleep 1
  done
  grep -v -e "Gtk-WARNING" -e "Using the fallback 'C' locale" "$OUT"
  line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$OUT" | tail -1)
  if [ -z "$line" ]; then failed=$((failed + 1)); rc=1; continue; fi
  read -r t e f s < <(sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/' <<<"$line")
  passed=$((passed + t - f - s)); failed=$((failed + f + e)); skipped=$((skipped + s))
  [ "$((f + e))" = 0 ] || rc=1
done
echo "$passed passed, $failed failed, $skipped skipped"
exit $rc
