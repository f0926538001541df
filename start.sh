#!/usr/bin/env bash
# Starts the client as a person runs it: the GM web stand-in on 127.0.0.1:18080 (replies from
# stubs/GmWeb/versions.txt, or the file GM_VERSIONS names) and the start program, which runs the game
# from GlobalGenerator on the shipped data (001_Assets), with the game-server stand-in on the login
# port 9000 in its process. The persistent folder is out/persistent unless UNITY_PERSISTENT_PATH
# says otherwise. Arguments go to the start program ("--seconds N" stops it after N seconds).
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null 2>&1; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq mono-complete >/dev/null
fi
dotnet build stubs/GmWeb/GmWeb.csproj -nologo -v q -clp:ErrorsOnly
dotnet build stubs/Player/Player.csproj -nologo -v q -clp:ErrorsOnly
export UNITY_PERSISTENT_PATH="${UNITY_PERSISTENT_PATH:-$PWD/out/persistent}"
mono stubs/GmWeb/bin/Debug/net48/GmWeb.exe "${GM_VERSIONS:-stubs/GmWeb/versions.txt}" 18080 &
gm=$!
trap 'kill $gm' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/18080) 2>/dev/null; do sleep 0.1; done
mono stubs/Player/bin/Debug/net48/Player.exe "$@"
