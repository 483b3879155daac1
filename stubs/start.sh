#!/usr/bin/env bash
# Starts the program through the stand-in launcher under the current DISPLAY, building it first
# if it is not built. Unless MONO_REGISTRY_PATH already names a registry store, the program runs
# on a fresh copy of the sample store in sample/, with absolute install paths.
set -e
here=$(cd "$(dirname "$0")" && pwd)
exe=$here/bin/Debug/net48/StandIns.exe
[ -f "$exe" ] || dotnet build "$here/StandIns.csproj" >&2
if [ -z "$MONO_REGISTRY_PATH" ]; then
  sample=$(mktemp -d)
  cp -r "$here/sample/." "$sample"
  mkdir -p "$sample/tools/dt-layer"
  sed -i "s|@SAMPLE@|$sample|" "$sample"/registry/LocalMachine/software/d-tools/*/values.xml
  export MONO_REGISTRY_PATH=$sample/registry
fi
MONO_IOMAP=all exec mono "$exe" "$@"
