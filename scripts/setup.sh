#!/usr/bin/env bash
# Installs what the server needs here, and may run again: Debian's Mono class libraries (with the
# facades the test runner needs), Xvfb, gcc -m32, the i386 shared libraries, and the i386 Mono
# runtime unpacked into build/mono32.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT="$PWD/build/mono32"
PKGS="mono-runtime libmono-system-windows-forms4.0-cil mono-devel xvfb xauth gcc-multilib
  libc6:i386 zlib1g:i386 libgcc-s1:i386 libgssapi-krb5-2:i386 libx11-6:i386 libcairo2:i386
  libexif12:i386 libfontconfig1:i386 libgif7:i386 libglib2.0-0:i386 libharfbuzz0b:i386
  libjpeg62-turbo:i386 libpango-1.0-0:i386 libpangocairo-1.0-0:i386 libpng16-16:i386 libtiff6:i386"
if ! dpkg -s $PKGS >/dev/null 2>&1; then
  dpkg --add-architecture i386
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PKGS >/dev/null
fi
if [ ! -x "$ROOT/usr/bin/mono-sgen" ]; then
  tmp=$(mktemp -d) && chmod 777 "$tmp" && mkdir -p "$ROOT"
  (cd "$tmp" && { apt-get download mono-runtime-sgen:i386 mono-runtime-common:i386 libgdiplus:i386 ||
    { apt-get update -qq && apt-get download mono-runtime-sgen:i386 mono-runtime-common:i386 libgdiplus:i386; }; }) >/dev/null
  for d in "$tmp"/*.deb; do dpkg -x "$d" "$ROOT"; done
  sed "s#\$mono_libdir#$ROOT/usr/lib#g" "$ROOT/etc/mono/config" > "$ROOT/config"
  rm -rf "$tmp"
fi
