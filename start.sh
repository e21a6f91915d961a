#!/usr/bin/env bash
# Builds the site and serves it on 127.0.0.1 (PORT, 8080 by default) with fastcgi-mono-server4 behind nginx.
# Stops both servers when it ends (Ctrl-C).
set -euo pipefail
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
FCGI_PORT="${FCGI_PORT:-$((PORT + 1000))}"
for cmd in mono mcs fastcgi-mono-server4 nginx; do
	if ! command -v "$cmd" >/dev/null; then
		apt-get update -qq
		DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel mono-fastcgi-server4 nginx-light >/dev/null
		break
	fi
done
bash build.sh
run="$(mktemp -d)"
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
	access_log off;
	client_body_temp_path $run;
	fastcgi_temp_path $run;
	server {
		listen 127.0.0.1:$PORT;
		root $PWD/.site;
		index Default.aspx;
		location / {
			fastcgi_pass 127.0.0.1:$FCGI_PORT;
			fastcgi_index Default.aspx;
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/:"$PWD/.site" /socket=tcp:127.0.0.1:"$FCGI_PORT" > "$run/fastcgi.log" 2>&1 &
fcgi=$!
nginx -c "$run/nginx.conf" -g 'daemon off;' &
web=$!
stop() { kill "$web" "$fcgi" 2>/dev/null || true; wait 2>/dev/null || true; rm -rf "$run"; }
trap stop EXIT INT TERM
echo "Start page: http://127.0.0.1:$PORT/Default.aspx"
wait
