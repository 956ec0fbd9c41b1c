#!/usr/bin/env bash
# Builds the project and runs its tests against their own database, recruitify_test.
set -euo pipefail
cd "$(dirname "$0")"
db/setup.sh recruitify_test tests/seed.sql
dotnet test tests
