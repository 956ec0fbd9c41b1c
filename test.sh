#!/usr/bin/env bash
# Builds the project and runs its tests against their own database, recruitify_test.
set -euo pipefail
cd "$(dirname "$0")"
dotnet test tests
