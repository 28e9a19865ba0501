# 自動アップデートの更新サーバ（Common.Url のサーバ）の代わりとなる静的ファイルサーバ。
# 使い方: /usr/bin/python3 stubs/update_server.py フォルダ ポート（0 なら空きポート）
# 127.0.0.1 で待ち受け、使用中のポート番号を最初の1行に出力する。
# 要求 URL のパス部分（http_proxy 経由の絶対 URL でも、ホストは問わない）をフォルダ内のファイルとして返す。
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # プロキシ宛ての絶対 URL からパス部分のみを取り出す
        return super().translate_path(urllib.parse.urlsplit(path).path or "/")


if __name__ == "__main__":
    folder, port = sys.argv[1], int(sys.argv[2])
    server = http.server.ThreadingHTTPServer(
        ("127.0.0.1", port), functools.partial(Handler, directory=folder))
    print(server.server_address[1], flush=True)
    server.serve_forever()
