#!/usr/bin/env bash
# TagMemo を Mono で起動する: bash tagmemo.sh [ファイルのパス]
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/src/TagMemo.csproj" -c Release -nologo -v q >/dev/null
run=(env MONO_IOMAP=all mono "$here/src/bin/Release/net48/TagMemo.exe" "$@")
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a "${run[@]}"); fi
exec "${run[@]}"
