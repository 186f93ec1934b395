#!/bin/bash
# Runs the updater (008) against the stand-in server under Xvfb and drives its wizard with xdotool:
# Next on the first page, then Finish on the page it ends on, and No to "start the client now?".
#   bash stubs/Server/run-updater.sh [--no-server] [ROOT]
# ROOT (default /tmp/gta-client) is laid out by layout-client.sh when it holds no client config yet, so a
# second run finds the client up to date; --no-server runs without the stand-in server (failure page).
set -e
here=$(cd "$(dirname "$0")" && pwd); main=$(cd "$here/../.." && pwd)
[ "$1" = "--no-server" ] && { noserver=1; shift; }
root=${1:-/tmp/gta-client}
command -v xdotool >/dev/null || apt-get install -y xdotool >/dev/null
dotnet build "$main/GTA.ZENVOVEL.UI.UCUpdateUI/GTA.ZENVOVEL.UI.UCUpdateUI.csproj" -c Release -nologo -v q
dotnet build "$here/StubServer.csproj" -c Release -nologo -v q
[ -f "$root/ZenvovelConfig.xml" ] || bash "$here/layout-client.sh" "$root"
if [ -z "$noserver" ]; then
  (cd "$here/bin/Release" && exec mono StubServer.exe) > "$root/server.log" 2>&1 & server=$!
  trap 'kill $server' EXIT
  for i in $(seq 50); do grep -q listening "$root/server.log" && break; sleep 0.2; done
fi
export MONO_IOMAP=all ROOT=$root
xvfb-run -a bash -c '
  cd "$ROOT/GTA/Update" && mono GTA.ZENVOVEL.UI.UCUpdateUI.exe & app=$!
  click() { for i in $(seq 300); do w=$(xdotool search --name "$1" 2>/dev/null | head -1); [ -n "$w" ] && { xdotool mousemove --window $w 10 10 click 1; return; }; sleep 0.2; done; echo "no \"$1\" button"; }
  click "^Next >\$"; click "^Finish\$"
  for t in "has finished updating" "up to date" "Failed to acquire"; do xdotool search --name "$t" >/dev/null 2>&1 && echo "updater page: ...$t..."; done
  xdotool mousemove 0 0; for i in $(seq 20); do w=$(xdotool search --name "^No\$" 2>/dev/null | head -1); [ -n "$w" ] && { echo "updater asked: start the client now? -> No"; xdotool mousemove --window $w 10 10 click 1; break; }; sleep 0.2; done
  wait $app'
echo "client config: ClientSoftVersionNumber = $(grep -A1 '>ClientSoftVersionNumber<' "$root/ZenvovelConfig.xml" | sed -n 's/.*<Value>\(.*\)<\/Value>.*/\1/p')"
echo "client readme: $(cat "$root/GTA/Client/readme.txt")"
