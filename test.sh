#!/usr/bin/env bash
# Builds Galaxy and runs its tests from a clean checkout; installs the Debian packages it needs when they are missing.
set -uo pipefail
cd "$(dirname "$0")"
need=()
for p in mono-complete xvfb xauth libsqlite3-0 fonts-wqy-microhei ffmpeg fontconfig fonts-dejavu-core libgl1 libgl1-mesa-dri python3-pyftpdlib; do dpkg -s "$p" >/dev/null 2>&1 || need+=("$p"); done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null || exit 1
fi
export MONO_IOMAP=all
# The local server's IPC socket lives in the temp folder under a fixed name: a folder of its own keeps runs apart.
export TMPDIR=$(mktemp -d)
dotnet build Galaxy.sln -nologo -v q || exit 1
[ "${1:-}" = "--build-only" ] && exit 0
# The windows' tests run on Mono's WinForms under Xvfb; a test host that stalls all the same is stopped after 2 minutes.
rm -rf TestResults
# Mono's file dialogs open where the last run's closed; a run that left Desktop:// there stalls every dialog test after it.
rm -f "$HOME/.mono/mwf_config"
xvfb-run -a -s "-screen 0 1024x768x24" dotnet test Galaxy.sln --no-build -nologo --logger trx --results-directory TestResults \
  --blame-hang-timeout 2m --blame-hang-dump-type none
rc=$?
python3 - <<'PY'
import glob, re
p = f = 0
for t in glob.glob("TestResults/*.trx"):
    m = re.search(r'<Counters [^>]*', open(t, encoding="utf-8").read())
    if m:
        c = dict(re.findall(r'(\w+)="(\d+)"', m.group(0)))
        p += int(c.get("passed", 0)); f += int(c.get("failed", 0)) + int(c.get("error", 0))
print(f"{p} passed, {f} failed")
PY
exit $rc
