#!/usr/bin/env bash
# Installs the Debian packages that the build, the program and the tests need:
# Mono for net48, libgdiplus for System.Drawing, Xvfb for a display, a Korean font,
# and MariaDB, which stands in for the Access engine (see stubs/).
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get update
apt-get install -y --no-install-recommends mono-devel libgdiplus xvfb xauth fonts-nanum mariadb-server
