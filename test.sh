#!/bin/bash
# Runs the program as a user does, with no input, and checks its table.
out=$(dotnet run --project src/proj.code </dev/null)
if grep -qx 'Tuition fee for year : 1 is 15600' <<<"$out" && grep -qx 'Tuition fee for year : 10 is 22204' <<<"$out" && ! grep -q 'year : 11 ' <<<"$out"; then
  echo "1 passed, 0 failed"
else
  echo "$out"
  echo "0 passed, 1 failed"
  exit 1
fi
