#!/bin/sh
# Builds the launcher into a game folder, runs it there with stubs/ first on PATH and checks the stub's line.
cd "$(dirname "$0")/.." && root=$PWD
dotnet build -o out/game || exit 1
cd out/game && rm -rf JRE
pass=0 fail=0
check() {
    case "$2" in
        "$3 [-Dsun.java2d.d3d=false] [-jar] ["*".jar] [one] [two three]") pass=$((pass + 1)) ;;
        *) fail=$((fail + 1)); echo "FAIL $1: $2" ;;
    esac
}
run() { PATH="$root/stubs:$PATH" ./Launcher one "two three"; }
check "system Java" "$(run)" "$root/stubs/javaw.exe"
mkdir -p JRE/bin && cp "$root/stubs/javaw.exe" JRE/bin/
check "bundled Java" "$(run)" "$PWD/JRE/bin/javaw.exe"
echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
