#!/bin/bash
# Starts the client (001) the way it is installed: MariaDB (stubs/Database/start-db.sh), the stand-in server, and the
# client laid out by layout-client.sh at the newest version (no update at login), under Xvfb unless DISPLAY is set.
# Sign in as demo / demo (or personal / personal, whose service ends within 30 days: the expiry reminder).
#   [PORT=N] [EDITION=N] bash stubs/Server/run-client.sh [ROOT]   (ROOT defaults to /tmp/gta-client-run, PORT to App.config's)
set -e
here=$(cd "$(dirname "$0")" && pwd); main=$(cd "$here/../.." && pwd)
root=${1:-/tmp/gta-client-run}
bash "$main/stubs/Database/start-db.sh"
for p in GTA.ZENVOVEL.UI.UClientUI/GTA.ZENVOVEL.UI.UClientUI.csproj GTA.ZENVOVEL.UI.UCUpdateUI/GTA.ZENVOVEL.UI.UCUpdateUI.csproj stubs/Server/StubServer.csproj; do
  dotnet build "$main/$p" -c Release -nologo -v q
done
# a client laid out before keeps its settings (ROOT/ZenvovelConfig.xml: the login name, the day of the last expiry
# reminder, ...), with the server address of this run
[ -f "$root/ZenvovelConfig.xml" ] && kept=$(cat "$root/ZenvovelConfig.xml")
bash "$here/layout-client.sh" "$root" "$PORT" 1.0.2
if [ -n "$kept" ]; then
  server=$(grep -o -m1 '127\.0\.0\.1:[0-9]*' "$root/ZenvovelConfig.xml")
  echo "$kept" | sed "s/127\.0\.0\.1:[0-9]*/$server/" > "$root/ZenvovelConfig.xml"
fi
# EDITION=N: the client's edition (SoftEdition; layout-client.sh lays out 3, the LAN client)
[ -z "$EDITION" ] || sed -i "/<Key>SoftEdition</{n;s#<Value>.*</Value>#<Value>$EDITION</Value>#}" "$root/ZenvovelConfig.xml"
(cd "$here/bin/Release" && exec mono StubServer.exe $PORT) > "$root/server.log" 2>&1 & server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do grep -q listening "$root/server.log" && break; sleep 0.2; done
export MONO_IOMAP=all
cd "$root/GTA/Client"
# on exit the client logs out and ends its own process (Process.Kill): its status is not a failure
if [ -n "$DISPLAY" ]; then mono GTA.ZENVOVEL.UI.UClientUI.exe; else xvfb-run -a mono GTA.ZENVOVEL.UI.UClientUI.exe; fi || true
echo "server log ($root/server.log):"; cat "$root/server.log"
