#!/bin/bash
# ToDo アプリケーション（TodoApplication.exe）を起動する。
# 使い方: bash start-todo.sh   （事前に dotnet build を実行しておくこと）
#   UPDATE_DIR  起動時の更新確認に使う更新フォルダ（stubs/update_server.py が配信する。既定は空のフォルダ＝更新なし）
#   MAIL_DIR    ローカル SMTP サーバ（127.0.0.1:2525）が受け取ったメールを置く Maildir（既定 /tmp/todo-mail）
# 画面がない（$DISPLAY が空の）ときは Xvfb とウィンドウマネージャ（openbox、最小化に要る）と通知領域（trayer）を起動する。
root=$(cd "$(dirname "$0")" && pwd)
bin="$root/003_TodoApplication/bin/Debug/net48"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT

# 更新サーバの代わり（空きポート）。起動時の AutoDownload1.exe C / E は http_proxy でここへつながる
update_dir=${UPDATE_DIR:-$(mktemp -d)}
portfile=$(mktemp)
/usr/bin/python3 "$root/stubs/update_server.py" "$update_dir" 0 > "$portfile" &
pids+=($!)
until [ -s "$portfile" ]; do sleep 0.1; done
export http_proxy="http://127.0.0.1:$(head -n 1 "$portfile")/"

# メール送信先の SMTP サーバ（受信したメールは MAIL_DIR に Maildir 形式で残る）
mail_dir=${MAIL_DIR:-/tmp/todo-mail}
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$mail_dir" &
pids+=($!)

# 印刷プレビュー用のプリンタ（cups-pdf）
pgrep -x cupsd > /dev/null || /usr/sbin/cupsd
if ! lpstat -p PDF > /dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E && lpadmin -d PDF
fi

# 画面がなければ Xvfb、ウィンドウマネージャと通知領域を起動する
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:$(for n in $(seq 90 199); do [ -e /tmp/.X11-unix/X$n ] || { echo $n; break; }; done)
    Xvfb "$DISPLAY" -screen 0 1280x1024x24 > /dev/null 2>&1 &
    pids+=($!)
    until [ -e "/tmp/.X11-unix/X${DISPLAY#:}" ]; do sleep 0.1; done
    openbox > /dev/null 2>&1 &
    pids+=($!)
    trayer --edge top --align right --widthtype request --height 24 > /dev/null 2>&1 &
    pids+=($!)
    echo "DISPLAY=$DISPLAY"
fi

export FONTCONFIG_FILE="$root/003_TodoApplication/fonts.conf" MONO_IOMAP=all
cd "$bin" || exit 1
mono TodoApplication.exe
code=$?
# 起動時の更新確認から始まったアップデート（AutoDownload1.exe E）が終わるまで、サーバと画面を残す
while pgrep -f AutoDownload1.exe > /dev/null; do sleep 1; done
exit $code
