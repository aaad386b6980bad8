#!/bin/sh
# Builds the native stand-ins: stubs/lib<name>.so from stubs/<name>.c.
cd "$(dirname "$0")" || exit 1
for c in *.c; do
    gcc -shared -fPIC -O2 -Wall -o "lib${c%.c}.so" "$c" -pthread || exit 1
done
