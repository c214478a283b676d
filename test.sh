#!/usr/bin/env bash
# 足りないもの (Mono, Xvfb) を入れ、ビルドしてすべてのテストを走らせる: bash test.sh
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb
fi
dotnet build tests/TagMemo.Tests/TagMemo.Tests.csproj -c Release -nologo -v q
packages=${NUGET_PACKAGES:-$HOME/.nuget/packages}
out=$PWD/tests/TagMemo.Tests/bin/Release/net48
rm -f "$out/results.xml"
rc=0
MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  "$out/TagMemo.Tests.dll" -xml "$out/results.xml" || rc=$?
summary=$(grep -o '<assembly [^>]*>' "$out/results.xml" 2>/dev/null || true)
count() { echo "$summary" | grep -o " $1=\"[0-9]*\"" | grep -o '[0-9]*' || echo 0; }
echo "$(count passed) passed, $(count failed) failed"
exit $rc
