#!/usr/bin/env bash
# Builds MultiScript and starts it under mono from run/, where its C:\... paths land.
# The stand-in for AutoCAD's console (stubs/accoreconsole) is laid where Form1 looks for it:
# File.Exists sees the backslash name, Process.Start the nested folders.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
dotnet build stubs/accoreconsole -nologo -v q
acad='C:/Program Files/Autodesk/AutoCAD 2026'
install -D -m 755 stubs/accoreconsole/bin/Debug/net48/accoreconsole.exe "run/$acad/accoreconsole.exe"
ln -sfn "$acad/accoreconsole.exe" "run/${acad//\//\\}\\accoreconsole.exe"
cd run
exec mono ../src/bin/Debug/net48/MultiScript.exe "$@"
