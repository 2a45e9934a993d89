#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb with the
# stand-ins of stubs/. Prints "N passed, N failed" last; exits non-zero when a test fails.
. "$(dirname "$0")/stubs/env.sh"
dotnet build "$root/tests/IxreNix.Tests.csproj" -nologo -v q || exit 1
export IXRENIX_SHELL_LOG="$root/build/shell.log"
cd "$root/build" || exit 1
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" mono xunit.console.exe IxreNix.Tests.dll -noappdomain -parallel none -xml results.xml "$@"
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("results.xml").getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))
PY
exit $rc
