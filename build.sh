#!/usr/bin/env bash
# Builds every project of the solution, then the native stand-ins of the configuration libraries
# (stubs/cfg, one libcfgXXX32.so per table) and of the FireWire VXI driver library (stubs/vxifw)
# into the output folders of the program and the tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Connectivity.slnx -nologo -v q -clp:ErrorsOnly
mkdir -p stubs/cfg/bin
# The libraries export the same names: -Bsymbolic keeps each one's calls of its own entry points
# within it, whichever library the program loaded first.
for table in stubs/cfg/tables/*.c; do
	name=$(basename "$table" .c)
	gcc -shared -fPIC -O2 -Wall -fvisibility=hidden -Wl,-Bsymbolic -o "stubs/cfg/bin/lib$name.so" stubs/cfg/cfg.c "$table"
	cp "stubs/cfg/bin/lib$name.so" App/bin/Debug/net48/
	cp "stubs/cfg/bin/lib$name.so" tests/bin/Debug/net48/
done
mkdir -p stubs/vxifw/bin
gcc -shared -fPIC -O2 -Wall -fvisibility=hidden -o stubs/vxifw/bin/libvxifw32.so stubs/vxifw/vxifw32.c
cp stubs/vxifw/bin/libvxifw32.so App/bin/Debug/net48/
cp stubs/vxifw/bin/libvxifw32.so tests/bin/Debug/net48/
