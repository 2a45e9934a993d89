#!/bin/bash
# Starts the program under Mono: ./run.sh [project.kpj]. Without a display it starts its own
# Xvfb with a system tray (trayer) in it.
. "$(dirname "$0")/stubs/env.sh"
[ -f "$root/build/IxreNix.exe" ] || dotnet build "$root/src/IxreNix.csproj" -nologo -v q || exit 1
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" bash -c 'trayer --edge bottom --align right --widthtype pixel --width 120 --height 24 & exec "$0" "$@"' "$0" "$@"
fi
args=()
for a in "$@"; do [ -e "$a" ] && a="$(realpath "$a")"; args+=("$a"); done
cd "$root/build" && exec mono IxreNix.exe "${args[@]}"
