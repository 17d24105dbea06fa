#!/usr/bin/env bash
# 构建解决方案并在 Mono + Xvfb 下运行 xunit 测试; 最后打印 "N passed, N failed"
set -u
cd "$(dirname "$0")/.."
dotnet build JdLinkApp.sln -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')" -path '*xunit.runner.console/2.9.3/tools/net48/xunit.console.exe' | head -n 1)
out=tests/JdLinkApp.Tests/bin/Release/net48
xml=$(mktemp)
xvfb-run -a mono "$runner" "$out/JdLinkApp.Tests.dll" -parallel none -noshadow -xml "$xml"
rc=$?
python3 - "$xml" <<'PY'
import sys, xml.etree.ElementTree as E
a = E.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $rc
