#!/usr/bin/env bash
# Starts the ID Manager installer (part 003, a Windows Forms program) under Mono.
#   run/start-installer.sh              the installer window ("Next >" installs)
#   run/start-installer.sh -CREATE DIR  builds an installer from the web application in DIR
# Without DISPLAY the window goes to a virtual display (xvfb-run). Settings (environment):
#   IDM_STATE           folder of the stand-ins' state (default ~/.idmanager)
#   IDM_IIS_METABASE    the IIS stand-in's file (default $IDM_STATE/iis-metabase.xml)
#   MONO_REGISTRY_PATH  Mono's file-backed registry (default $IDM_STATE/registry)
set -euo pipefail
cd "$(dirname "$0")/.."
exe=003_IDManager/bin/IDInstaller.exe
[ -f "$exe" ] || dotnet build 003_IDManager/IDInstaller.csproj -nologo -v q
state=${IDM_STATE:-$HOME/.idmanager}
export IDM_IIS_METABASE=${IDM_IIS_METABASE:-$state/iis-metabase.xml}
export MONO_REGISTRY_PATH=${MONO_REGISTRY_PATH:-$state/registry}
export MONO_IOMAP=all   # the code writes Windows paths (backslashes)
# The installer reads IIS's version and components (HKLM\Software\Microsoft\InetStp). They say what
# the IIS stand-in offers: IIS 7.5 with ASP.NET 4.5 and the IIS 6 metabase interface.
key=$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/inetstp
if [ ! -f "$key/values.xml" ]; then
  mkdir -p "$key/components"
  printf '<values>\n<value name="MajorVersion" type="int">7</value>\n<value name="MinorVersion" type="int">5</value>\n</values>\n' > "$key/values.xml"
  printf '<values>\n<value name="ASPNET45" type="int">1</value>\n<value name="Metabase" type="int">1</value>\n</values>\n' > "$key/components/values.xml"
fi
args=("$@")
# -CREATE takes the application's folder as on Windows, ending with a backslash.
if [ "${1:-}" = "-CREATE" ] && [ -n "${2:-}" ]; then args=(-CREATE "${2%/}\\"); fi
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "${args[@]}"; fi
exec xvfb-run -a -s '-screen 0 1024x768x24' mono "$exe" "${args[@]}"
