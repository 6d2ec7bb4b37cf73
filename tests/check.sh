#!/usr/bin/env bash
# Builds the app, then checks what the build itself does not. Prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
obj=src/obj/Debug/net10.0-windows
out=src/bin/Debug/net10.0-windows
passed=0
failed=0

check() {
    if "${@:2}"; then
        passed=$((passed + 1)); echo "ok: $1"
    else
        failed=$((failed + 1)); echo "FAIL: $1"
    fi
}

# A full rebuild, so that no view left over from an earlier build passes for a compiled one.
check "the app builds" dotnet build src --no-incremental -nologo -v quiet
start=$(sed -n 's/.*StartupUri="\([^"]*\)\.xaml".*/\1/p' src/App.xaml)
check "the start window '$start' is compiled" test -f "$obj/$start.baml"
check "the loading video is copied as an MP4 file" \
    test "$(head -c 8 "$out/Assets/loading.mp4" 2>/dev/null | tail -c 4)" = ftyp
check "the main window's browser view opens its https page" \
    grep -aqF "https://www.youtube.com/" "$obj/MainWindow.baml"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
