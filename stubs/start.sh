#!/usr/bin/env bash
# Starts FenbeVex against the device stand-in: builds both, makes the private test network
# (netns.sh), starts DeviceStub in the devices' namespace and FenbeVex in the program's
# namespace, on the current DISPLAY. Needs root (network namespaces).
set -e
cd "$(dirname "$0")/.."
dotnet build src/FenbeVex.csproj -v q -nologo
dotnet build stubs/DeviceStub.csproj -v q -nologo
bash stubs/netns.sh
ip netns pids fenbevex-dev | xargs -r kill
ip netns exec fenbevex-dev dotnet stubs/bin/Debug/net10.0/DeviceStub.dll &
sleep 2
# Mono draws "Microsoft Sans Serif" with a wider font unless told which one has its metrics.
FONTCONFIG_FILE="$PWD/stubs/fonts.conf" ip netns exec fenbevex-app mono src/bin/Debug/net48/FenbeVex.exe
ip netns pids fenbevex-dev | xargs -r kill
