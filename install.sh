#!/usr/bin/env bash
# Installs those of the Debian packages named as arguments that are not installed yet.
need=
for p in "$@"; do dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"; done
[ -z "$need" ] || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need; }
