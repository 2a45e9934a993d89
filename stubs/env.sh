# Environment for running the program here (sourced by run.sh and test.sh): Mono with the
# Windows stand-ins of stubs/ in place of Windows itself.
root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
# Backslash paths such as StartupPath + "\codecs\ffmpeg.exe" work as on Windows.
export MONO_IOMAP=all
# explorer.exe, notepad.exe, xdg-open.
export PATH="$root/stubs/bin:$PATH"
# libuser32.so, libkernel32.so, libntdll.so, libGdi32.so built from stubs/native.
export LD_LIBRARY_PATH="$root/build/native${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
# System.Management (WMI) ahead of Mono's.
export MONO_PATH="$root/build/wmi${MONO_PATH:+:$MONO_PATH}"
# Windows' C: drive, the default output folder "C:\": Mono takes C:\name as C:/name in the
# working folder, so the program runs in build/, where C: is a folder.
mkdir -p "$root/build/C:"
