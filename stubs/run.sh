#!/bin/sh
# Starts the tool here as it runs on Windows after a SAS install: it builds, lays out a fresh SAS install
# from stubs/sashome with the sas.exe stand-in, writes its folder to DefaultRoot in a Mono registry kept
# there, and starts the tool on the current display.
set -e
cd "$(dirname "$0")/.."
dotnet build src/SASRegistryRebuildTool.csproj
dotnet build stubs/sas/sas.csproj
home=$(mktemp -d)
cp -r stubs/sashome/. stubs/sas/bin/Debug/net48/sas.exe "$home"
key="$home/registry/LocalMachine/software/sas institute inc./the sas system/9.3"
mkdir -p "$key"
echo "<values><value name=\"DefaultRoot\" type=\"string\">$home</value></values>" > "$key/values.xml"
echo "SAS install: $home"
MONO_REGISTRY_PATH="$home/registry" MONO_IOMAP=all exec mono src/bin/Debug/net48/SASRegistryRebuildTool.exe
