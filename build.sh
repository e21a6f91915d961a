#!/usr/bin/env bash
# Builds the module and the stand-in host, and assembles the site folder .site/ that start.sh serves.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Welririx.AssetManagement.Railway.csproj -c Release -v q -nologo
rm -rf .site
mkdir -p .site/bin
cp -r web/. .site/
cp -r stubs/web/. .site/
cp bin/Release/net48/Welririx*.dll .site/bin/
