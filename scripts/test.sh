#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb, on a new test database.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh lordelix_sms_test fresh
cd tests && xvfb-run -a dotnet test
