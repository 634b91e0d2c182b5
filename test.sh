#!/bin/bash
# Builds the site and the tests, runs the tests under Mono through the running site; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build web/Web.csproj -nologo -v q -clp:ErrorsOnly
dotnet build TelneVia/TelneVia.csproj -nologo -v q -clp:ErrorsOnly
dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
RESULT=$(mktemp --suffix=.xml)
export MONO_IOMAP=all
set +e
mono "$RUNNER" tests/bin/Tests.exe -noshadow -parallel none -xml "$RESULT" "$@"
RC=$?
set -e
python3 - "$RESULT" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $RC
