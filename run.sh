#!/bin/bash
# ./run.sh       builds WallManager when needed and starts it.
# ./run.sh test  installs the Debian packages that are missing, builds and runs the tests.
set -e
cd "$(dirname "$0")"
project=src/WallManager.csproj
output=bin
if [ "$1" = test ]; then
    packages="mono-devel mono-xbuild libmono-system-windows-forms4.0-cil nunit-console libnunit-cil-dev
        xvfb xauth gcc libc6-dev"
    if ! dpkg -s $packages >/dev/null 2>&1; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages
    fi
    project=tests/WallManager.Tests.csproj
    # Built apart, so that the tests never touch the list that the program keeps beside itself.
    output=bin/test
    # The tests keep their settings and registry in a home of their own.
    export HOME=$(mktemp -d)
fi
xbuild /nologo /verbosity:quiet /p:OutputPath=../$output/ $project

# The registry keys that every Windows desktop has, in Mono's registry, when missing.
registry=$HOME/.mono/registry/CurrentUser
mkdir -p "$registry/control panel/desktop" "$registry/software/microsoft/windows/dwm"
dwm=$registry/software/microsoft/windows/dwm/values.xml
[ -e "$dwm" ] || echo '<values><value name="Composition" type="int">1</value></values>' >"$dwm"

export MONO_IOMAP=all
cd $output
if [ "$1" = test ]; then
    # A window that never settles would hang the run: it is stopped after 15 minutes.
    exec timeout 900 xvfb-run -a mono WallManager.Tests.exe
elif [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono WallManager.exe
else
    exec mono WallManager.exe
fi
