#!/usr/bin/env bash
# Starts the program as an installed clinic PC does: the launcher updates AlneRia through the
# update agent's stand-in and starts AlneRia.exe "" "" (its login screen). Data is kept between starts.
# Files put in run/server/14 are the update server's; the stand-in copies them beside AlneRia.exe.
set -e
cd "$(dirname "$0")"
bash setup.sh
bash stubs/build.sh
dotnet build 001_AlneRiaForms/AlneRia.csproj -nologo -v q -clp:ErrorsOnly
dotnet build 002_GarreTixManagerLauncher/GarreTix_Manager_Launcher.csproj -nologo -v q -clp:ErrorsOnly
run="$PWD/run"
app="$PWD/001_AlneRiaForms/bin/Debug/net48/"
mkdir -p "$run/server/14" "$run/root/GarreTix"
ln -sfn "$app" "$run/root/GarreTix/KioskManager"
bash stubs/registry.sh "$run/registry" "$app"
export MONO_REGISTRY_PATH="$run/registry" LS4_SERVER="$run/server" LS4_ROOT="$run/root" MONO_IOMAP=all
launcher=002_GarreTixManagerLauncher/bin/Debug/net48/GarreTix_Manager_Launcher.exe
[ -n "$DISPLAY" ] && exec mono "$launcher"
# Without a display, a virtual one is kept until the AlneRia started from $app closes (a command
# line whose first word is mono's, so that this shell's own does not count).
exec xvfb-run -a bash -c "mono $launcher; while pgrep -f '^[^ ]*mono[^ ]* ${app}AlneRia.exe' >/dev/null; do sleep 1; done"
