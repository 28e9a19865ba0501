#!/bin/bash
# 自動アップデート（AutoDownload1.exe）を、更新サーバの代わり（stubs/update_server.py）につないで起動する。
# 使い方: bash start-autodownload.sh フォルダ [引数]   （引数 C=最新版の確認、E=アップデート実行）
# 事前に dotnet build 001_AutoDownload/AutoDownload1.csproj を実行しておくこと。
# 作業フォルダ（更新されるフォルダ）は AUTODOWNLOAD_DIR、既定は 001_AutoDownload/bin/Debug/net48。
root=$(cd "$(dirname "$0")" && pwd)
bin="$root/001_AutoDownload/bin/Debug/net48"
portfile=$(mktemp)

# 代わりのサーバを空きポートで起動し、出力されたポート番号を待つ
/usr/bin/python3 "$root/stubs/update_server.py" "$1" 0 > "$portfile" &
server=$!
trap 'kill $server 2>/dev/null; rm -f "$portfile"' EXIT
until [ -s "$portfile" ]; do
    kill -0 $server 2>/dev/null || exit 1
    sleep 0.1
done
port=$(head -n 1 "$portfile")

run=()
[ -z "$DISPLAY" ] && run=(xvfb-run -a)
cd "${AUTODOWNLOAD_DIR:-$bin}" || exit 1
http_proxy="http://127.0.0.1:$port/" MONO_IOMAP=all "${run[@]}" mono "$bin/AutoDownload1.exe" "${@:2}"
code=$?
exit $code
