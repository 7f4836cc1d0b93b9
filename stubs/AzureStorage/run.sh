#!/usr/bin/env bash
# Starts the Azure storage stand-in on 127.0.0.1:10000 with the seed data, points TalvaVik at it
# (endpoints.config beside the program) and runs the program; the stand-in stops with it.
# Run from the project root after `dotnet build TalvaVik.csproj` and
# `dotnet build stubs/AzureStorage/AzureStorageStub.csproj`.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
account=talvavikdemo
key=VGFsdmFWaWsgc3RvcmFnZSBzdGFuZC1pbiBrZXkgMDEyMzQ1Njc4OWFiY2RlZjAxMjM0NTY3ODlhYmNkZWY=
mono "$here/bin/Debug/net48/AzureStorageStub.exe" 10000 "$account" "$key" "$here/seed" &
stub=$!
trap 'kill $stub 2>/dev/null' EXIT
cp "$here/endpoints.config" "$here/../../bin/Debug/net48/endpoints.config"
echo "Account name: $account"
echo "Account key:  $key"
echo "Deployment ID: c4e1f0a29b7d4c3e8f6a5b4c3d2e1f00"
sleep 1
mono "$here/../../bin/Debug/net48/TalvaVik.exe"
