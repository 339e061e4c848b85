#!/usr/bin/env bash
# Starts BankAccount: makes sure MariaDB runs and the schema is loaded, then runs BankAccount.exe under Mono.
# Needs a DISPLAY (e.g. xvfb-run -a bash scripts/start.sh). Build first: dotnet build BankAccount.sln
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/database.sh bankaccount
if [ -f scripts/servers.sh ]; then bash scripts/servers.sh; fi
cd BankAccount/src/bin/Debug
MONO_IOMAP=all LANG=nl_NL.UTF-8 exec mono BankAccount.exe "$@"
