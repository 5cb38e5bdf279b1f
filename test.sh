#!/usr/bin/env bash
# Builds everything and runs the tests, after installing and starting what they need.
set -e
cd "$(dirname "$0")"
. ./setup.sh
MONO_IOMAP=all xvfb-run -a dotnet test SalesSystem.slnx
