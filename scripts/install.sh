#!/usr/bin/env bash
# Installs what the build, the tests and the program need beside the .NET SDK: Mono (runs the
# net48 program and tests), Xvfb (a display for the windows), MariaDB (behind the SQL Server
# replacement), the zh_CN.UTF-8 locale (the culture the program writes dates in) and a font with
# Chinese glyphs (the program's labels, menus and messages).
set -euo pipefail
if command -v mono >/dev/null && command -v mariadbd >/dev/null && command -v xvfb-run >/dev/null \
    && locale -a | grep -qix 'zh_CN.utf8' && [ -n "$(fc-list :lang=zh 2>/dev/null)" ]; then
  exit 0
fi
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth mariadb-server locales \
  fonts-wqy-zenhei
sed -i 's/^# *zh_CN.UTF-8 UTF-8/zh_CN.UTF-8 UTF-8/' /etc/locale.gen
locale-gen
