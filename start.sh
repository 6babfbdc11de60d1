#!/usr/bin/env bash
# Starts one program with what it needs: ./start.sh connectivity | setupivipia | restoreiolibconfig
# Everything a run writes (registry, prepared folders) lives in .run/ of this folder; the
# registry is Mono's, kept in .run/registry through MONO_REGISTRY_PATH.
set -euo pipefail
cd "$(dirname "$0")"
here=$PWD
./build.sh
export MONO_REGISTRY_PATH="$here/.run/registry" MONO_IOMAP=all
mkdir -p "$MONO_REGISTRY_PATH"

# regset <key below HKEY_LOCAL_MACHINE> <name> <string value>: writes one value into Mono's
# registry files (one folder per key, lower case, holding values.xml).
regset() {
	local dir="$MONO_REGISTRY_PATH/LocalMachine/$(tr '\\A-Z' '/a-z' <<<"$1")"
	mkdir -p "$dir"
	[ -f "$dir/values.xml" ] || echo '<values>' > "$dir/values.xml"
	grep -v -e "^<value name=\"$2\"" -e '^</values>' "$dir/values.xml" > "$dir/values.tmp" || true
	printf '<value name="%s" type="string">%s</value>\n</values>\n' "$2" "$3" >> "$dir/values.tmp"
	mv "$dir/values.tmp" "$dir/values.xml"
}

# regload <file>: writes the keys of an ini file ([key below HKEY_LOCAL_MACHINE], name=value lines)
# into Mono's registry files.
regload() {
	python3 - "$1" <<'PY'
import configparser, os, sys
from xml.sax.saxutils import escape
ini = configparser.ConfigParser(interpolation=None, comment_prefixes=(';',), delimiters=('=',))
ini.optionxform = str
ini.read(sys.argv[1])
for key in ini.sections():
    folder = os.path.join(os.environ['MONO_REGISTRY_PATH'], 'LocalMachine', key.replace('\\', '/').lower())
    os.makedirs(folder, exist_ok=True)
    with open(os.path.join(folder, 'values.xml'), 'w') as f:
        f.write('<values>\n')
        for name, value in ini.items(key):
            f.write('<value name="%s" type="string">%s</value>\n' % (escape(name, {'"': '&quot;'}), escape(value)))
        f.write('</values>\n')
PY
}

# Runs a program under Xvfb when there is no display.
show() {
	if [ -n "${DISPLAY:-}" ]; then mono "$@"; else xvfb-run -a mono "$@"; fi
}

case "${1:-}" in
setupivipia)
	# The program joins its paths with backslashes: the tool path "<InstallRoot>v1.1.4322\gacutil.exe"
	# is started as ".../v1.1.4322/gacutil.exe", and the working folder
	# "<IVIStandardRootDir>Bin\Primary Interop Assemblies\" arrives as
	# ".../Bin/Primary Interop Assemblies\" (trailing backslash kept), so that name is a link to the
	# folder holding the interop assemblies.
	run="$here/.run/setupivipia"
	rm -rf "$run"
	pia="$run/ivi/Bin/Primary Interop Assemblies"
	mkdir -p "$pia" "$run/fw/v1.1.4322"
	ln -s "Primary Interop Assemblies" "$pia\\"
	for name in IviDmm IviScope; do
		echo "namespace $name.Interop { public class Driver { } }" > "$run/$name.cs"
		mcs -nologo -target:library -out:"$pia/$(tr A-Z a-z <<<"$name").interop.dll" "$run/$name.cs"
	done
	cp stubs/gacutil/bin/Debug/net48/gacutil.exe stubs/regasm/bin/Debug/net48/regasm.exe "$run/fw/v1.1.4322/"
	regset 'SOFTWARE\IVI' IVIStandardRootDir "$run/ivi/"
	regset 'Software\Microsoft\.NETFramework' InstallRoot "$run/fw/"
	shift
	show 005_SetupIviPia/bin/Debug/net48/SetupIviPia.exe "$@"
	;;
restoreiolibconfig)
	# A saved configuration in <AppData>/agtIOInfo (AppData = XDG_CONFIG_HOME) and an installed
	# suite folder named by BaseDir; afterwards the restored files and registry values are listed.
	run="$here/.run/restore"
	rm -rf "$run"
	mkdir -p "$run/iolibs/intfcfg" "$run/iolibs/etc" "$run/config"
	cp -r samples/restore/agtIOInfo "$run/config/"
	regset 'SOFTWARE\Agilent\IO Libraries\CurrentVersion' BaseDir "$run/iolibs"
	XDG_CONFIG_HOME="$run/config" show 011_RestoreIOLibConfig/bin/Debug/net48/RestoreIOLibConfig.exe
	echo "Suite folder after the restore:"; (cd "$run/iolibs" && find . -type f | sort)
	echo "Saved folder left: $( [ -d "$run/config/agtIOInfo" ] && echo yes || echo no)"
	echo "Restored registry values:"; cat "$MONO_REGISTRY_PATH"/LocalMachine/software/restoresample/*/values.xml
	;;
connectivity)
	# The sample configuration is written on the first start only, so that changes made in the
	# program are still there at the next start; delete .run/registry to start over. The user
	# settings are kept in the user's application data folder (Connectivity/UserSettings.xml).
	[ -d "$MONO_REGISTRY_PATH/LocalMachine/software/agilent/io libraries" ] || regload samples/connectivity/registry.ini
	# BaseDir names the I/O libraries' folder, whose bin/ holds the stand-in of the resource manager
	# editor (started by a FireWire VXI interface's dialog).
	mkdir -p .run/iolibs/bin
	cp stubs/rmedit/bin/Debug/net48/rmedit.exe .run/iolibs/bin/
	regset 'SOFTWARE\Agilent\IO Libraries\CurrentVersion' BaseDir "$here/.run/iolibs"
	# Mono starts a web address as a program of that name on PATH: each address of the task guide
	# pages is a link to the browser stand-in below .run/browser, which records it in
	# .run/browser.log.
	rm -rf .run/browser
	for address in $(grep -o 'deviceDescriptor="https\?://[^"]*"' Connectivity/src/GuideDefinition.xml | cut -d'"' -f2); do
		mkdir -p "$(dirname ".run/browser/$address")"
		ln -s "$here/stubs/browser/browser" ".run/browser/$address"
	done
	export PATH="$here/.run/browser:$PATH"
	show App/bin/Debug/net48/Connectivity.exe
	;;
*)
	echo "usage: $0 connectivity | setupivipia [/noshow] | restoreiolibconfig" >&2
	exit 2
	;;
esac
