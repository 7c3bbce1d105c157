#!/bin/bash
# Builds the solution and runs every test under mono and Xvfb, one test class a process (the
# program's forms and statics are process-wide); ends with "N passed, N failed".
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build PrinterController.sln -c Debug -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48"
classes=$(grep -rhoE "^namespace [A-Za-z.]+|public class [A-Za-z]+Tests\b" tests --include=*.cs |
  awk '/^namespace/ {ns=$2} /^public class/ {print ns "." $3}')
cd tests/bin/Debug/net48
# The runner is run from beside the program, so that Application.StartupPath holds its data files.
cp "$runner"/xunit.console.exe "$runner"/xunit.console.exe.config "$runner"/xunit.runner.*.dll .
total=0; failed=0; skipped=0
for class in $classes; do
  for try in 1 2; do
    out=$(xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -parallel none -class "$class" "$@" 2>&1)
    line=$(echo "$out" | grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" | tail -1)
    # A crash of the mono runtime itself (no summary) or an Xvfb not yet ready is run once more.
    [ -n "$line" ] && ! echo "$out" | grep -q "Could not open display" && break
  done
  echo "$out" | grep -vE "^(Nhan lenh|L co du lieu|phan hoi|nhan phan|Da ghi)"
  if [ -z "$line" ]; then echo "$class: no result"; failed=$((failed + 1)); continue; fi
  n() { echo "$line" | sed -E "s/.*$1: ([0-9]+).*/\1/"; }
  total=$((total + $(n Total))); failed=$((failed + $(n Failed) + $(n Errors))); skipped=$((skipped + $(n Skipped)))
done
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
[ "$failed" -eq 0 ]
