#!/bin/bash
# Builds SPM and runs its tests against a test database made anew from the shipped schema.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
. "$ROOT/scripts/setup.sh"
load_database "${SPM_TEST_DB:-spm_test}"
cd "$ROOT/src"
dotnet build SPM.sln -nologo -v q
dotnet test SPM.Web/SPM.Web.Tests/SPM.Web.Tests.csproj --no-build -nologo
