#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb; last line: "N passed, N failed".
# The runner is copied to a fresh folder: the program keeps its database beside the running exe.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/mineZo.Tests/mineZo.Tests.csproj -c Release -nologo -v q || exit 1
kosucu="$(mktemp -d)"
cp -r "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net452/xunit.* "$kosucu"
cikti="$kosucu/cikti.txt"
LANG=tr_TR.UTF-8 MONO_IOMAP=all timeout 3000 xvfb-run -a -s "-screen 0 1280x1024x24" \
  mono "$kosucu/xunit.console.exe" tests/mineZo.Tests/bin/Release/net48/mineZo.Tests.dll -noshadow -parallel none "$@" 2>&1 | tee "$cikti"
sonuc=${PIPESTATUS[0]}
python3 - "$cikti" <<'PY'
import re, sys
m = re.findall(r"Total: (\d+), Errors: (\d+), Failed: (\d+), Skipped: (\d+)", open(sys.argv[1]).read())
t, e, f, s = map(int, m[-1]) if m else (0, 1, 1, 0)
print(f"{t - f - s} passed, {f + e} failed, {s} skipped")
PY
rm -rf "$kosucu"
exit $sonuc
