#!/usr/bin/env bash
# Builds every project of the solution, then runs all tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build JalviVan.sln -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
export MONO_IOMAP=all
# A home of its own, so that no dialog state that Mono kept from an earlier run (~/.mono) is met;
# a test that hangs on a window ends the run instead of holding it.
home=$(mktemp -d)
HOME=$home timeout 1200 xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Release/net48/Tests.dll -noshadow -parallel none -xml tests/bin/results.xml "$@"
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors'))} failed, {a.get('skipped')} skipped")
PY
