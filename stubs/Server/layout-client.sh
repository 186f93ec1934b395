#!/bin/bash
# Lays out an installed client for an updater run (stand-in for the product's installer):
#   ROOT/ZenvovelConfig.xml   client config XML (CONFIGINFO rows), DataServerIP = 127.0.0.1:PORT
#   ROOT/GTA/Update/          the updater (008 build output)
#   ROOT/GTA/Client/          the client (001 build output if built, and readme.txt)
# usage: layout-client.sh ROOT [PORT] [VERSION] [EDITION]   (PORT defaults to the stand-in server's App.config port; VERSION,
#   the client's ClientSoftVersionNumber, to 1.0.0: the stand-in's newest package is 1.0.2, so 1.0.2 logs in without an update;
#   EDITION, the SoftEdition, to 3: 19 or 21 lay out the edition whose custom query is CustomQueryMainUINew)
set -e
here=$(cd "$(dirname "$0")" && pwd); main=$(cd "$here/../.." && pwd)
root=$1; port=${2:-$(sed -n 's/.*key="Port" value="\([0-9]*\)".*/\1/p' "$here/App.config")}; version=${3:-1.0.0}; edition=${4:-3}
rm -rf "$root"; mkdir -p "$root/GTA/Update" "$root/GTA/Client"
cp -r "$main/GTA.ZENVOVEL.UI.UCUpdateUI/bin/Release/." "$root/GTA/Update/"
if [ -d "$main/GTA.ZENVOVEL.UI.UClientUI/bin/Release" ]; then cp -r "$main/GTA.ZENVOVEL.UI.UClientUI/bin/Release/." "$root/GTA/Client/"; fi
echo "GTA ZENVOVEL client 1.0.0" > "$root/GTA/Client/readme.txt"
row() { printf '  <CONFIGINFO>\n    <Key>%s</Key>\n    <Value>%s</Value>\n    <Type>0</Type>\n    <Version>0</Version>\n    <Description />\n  </CONFIGINFO>\n' "$1" "$2"; }
{
  echo '<?xml version="1.0" standalone="yes"?>'; echo '<Config>'
  row ClientLanguageType 1; row RunProcess Zenvovel; row SoftEdition "$edition"; row ClientSoftVersionNumber "$version"
  row DataServerIP "127.0.0.1:$port"; row DataServerName "127.0.0.1:$port"; row PageSet 20; row NewDataFirst 1; row FmdDataServerIP "127.0.0.1:$port"; row LoginName demo; row FmdLoginName ""
  row ClientUpdateSystemPath 'GTA\Update'; row ClientUpdateExeFile GTA.ZENVOVEL.UI.UCUpdateUI.exe; row UpdateTempFile UpdateList.xml
  row SoftBackUp SoftBackUp; row UserClientSystemPath 'GTA\Client'; row UserClientExeFile GTA.ZENVOVEL.UI.UClientUI.exe
  echo '</Config>'
} > "$root/ZenvovelConfig.xml"
