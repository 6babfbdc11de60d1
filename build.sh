#!/usr/bin/env bash
# Builds every project of the solution and the native stand-ins into their output folders.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Connectivity.slnx -nologo -v q -clp:ErrorsOnly
