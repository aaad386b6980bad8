#!/bin/sh
# Writes what an installed machine has into Mono's file registry at <regdir> (run the launcher
# with MONO_REGISTRY_PATH=<regdir>): YoyangNum under the LiveService key, InstallPath and
# RunVersion under its Update\14 key. Mono keeps HKLM\<key> in <regdir>/LocalMachine/<key,
# lowercased>/values.xml; on a 64-bit OS the launcher reads the Wow6432Node key.
# Usage: registry.sh <regdir> <installPath with trailing '/'>
[ "$(getconf LONG_BIT)" = 64 ] && node=wow6432node/ || node=
key="$1/LocalMachine/software/${node}norlador/liveservice"
mkdir -p "$key/update/14" || exit 1
printf '<values>\n<value name="YoyangNum" type="string">12345678</value>\n</values>\n' > "$key/values.xml"
printf '<values>\n<value name="InstallPath" type="string">%s</value>\n<value name="RunVersion" type="string">1.0.0.0</value>\n</values>\n' \
    "$2" > "$key/update/14/values.xml"
