#!/usr/bin/env bash
# Starts the program on this machine: the SQL Server stand-in, the mail stand-in, fastcgi-mono-server4 with the
# web root and nginx on 127.0.0.1:$WEB_PORT (default 8080). "./start.sh stop" stops them again.
# Settings: WEB_PORT, FCGI_PORT (default 9000), SQL_PORT (default 1433; Ayar.XML's Host must name the same port),
# SMTP_PORT (default 2525; Ayar.XML's <Mail Port> must name it), MAIL_API_PORT (default 2580; Web.config's
# RalvaroSendMailUrl must name it), RUN_DIR (default .run: logs, pids, the databases, the received mail in mail/).
# The update server stand-in (stubs/UpdateServer): https://updates.example/ on 127.0.0.1:443, served from $RUN_DIR/updates.
set -uo pipefail
root=$(cd "$(dirname "$0")" && pwd)
run=${RUN_DIR:-$root/.run}
WEB_PORT=${WEB_PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
SQL_PORT=${SQL_PORT:-1433}
SMTP_PORT=${SMTP_PORT:-2525}
MAIL_API_PORT=${MAIL_API_PORT:-2580}
webroot=$root/JalviZo.MetronicUI/src
sqlserver=$root/stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll
mailserver=$root/stubs/MailServer/bin/Debug/net10.0/MailServerStandIn.dll
export MONO_IOMAP=all
# Mono's inotify watcher can report a short-lived app_offline.htm (UpdateJob's) after its removal, which leaves the
# site offline for good; the managed watcher polls and does not.
export MONO_MANAGED_WATCHER=1

stop() {
  [ -f "$run/nginx.pid" ] && nginx -c "$run/nginx.conf" -s stop 2>/dev/null
  for p in fastcgi sql mail; do
    [ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null
    rm -f "$run/$p.pid"
  done
  pkill -f "fastcgi-mono-server4.exe.*$webroot" 2>/dev/null
  sleep 1
}

bekle() { # bekle <seconds> <command...>: waits until the command succeeds
  local sure=$1; shift
  for _ in $(seq "$sure"); do "$@" >/dev/null 2>&1 && return 0; sleep 1; done
  return 1
}

case "${1:-start}" in
  stop) stop; exit 0 ;;
  start) ;;
  *) echo "usage: $0 [start|stop]"; exit 2 ;;
esac

stop
mkdir -p "$run"
if [ ! -f "$webroot/bin/JalviZo.MetronicUI.dll" ] || [ ! -f "$sqlserver" ] || [ ! -f "$mailserver" ]; then
  dotnet build "$root/JalviZo.sln" -nologo -v q -clp:ErrorsOnly || exit 1
fi

dotnet "$sqlserver" "$SQL_PORT" "$run/sqldata" > "$run/sql.log" 2>&1 &
echo $! > "$run/sql.pid"
bekle 60 grep -q "listening" "$run/sql.log" || { echo "SQL Server stand-in did not start"; cat "$run/sql.log"; exit 1; }

dotnet "$mailserver" "$SMTP_PORT" "$MAIL_API_PORT" "$run/mail" > "$run/mail.log" 2>&1 &
echo $! > "$run/mail.pid"
bekle 60 grep -q "listening" "$run/mail.log" || { echo "mail stand-in did not start"; cat "$run/mail.log"; exit 1; }

fastcgi-mono-server4 /applications=/:"$webroot" /socket=tcp:127.0.0.1:"$FCGI_PORT" /printlog=false > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"

# The update server stand-in: the name on 127.0.0.1, a certificate in Mono's trust store, the files in $run/updates.
grep -qw "updates.example" /etc/hosts || echo "127.0.0.1 updates.example" >> /etc/hosts
sertifika=/etc/ssl/updates.example
if [ ! -f "$sertifika/cert.crt" ]; then
  mkdir -p "$sertifika"
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=updates.example" \
    -addext "subjectAltName=DNS:updates.example" -addext "basicConstraints=critical,CA:FALSE" \
    -keyout "$sertifika/key.key" -out "$sertifika/cert.crt" > "$run/updates-cert.log" 2>&1
fi
# cert-sync makes Mono's machine store (legacy and BTLS) hold exactly the bundle it is given: the system's bundle and this one.
if [ ! -f "/usr/share/.mono/new-certs/Trust/$(openssl x509 -hash -noout -in "$sertifika/cert.crt").0" ]; then
  cat /etc/ssl/certs/ca-certificates.crt "$sertifika/cert.crt" > "$run/updates-trust.crt"
  cert-sync "$run/updates-trust.crt" >> "$run/updates-cert.log" 2>&1
fi
mkdir -p "$run/updates"
chmod a+x "$run" # nginx's workers read the files (mktemp makes a private folder)
cp "$root/stubs/UpdateServer/Version.json" "$run/updates/Version.json"
(cd "$root/stubs/UpdateServer/site" && rm -f "$run/updates/RalvaroIK.Updates.zip" && zip -qr "$run/updates/RalvaroIK.Updates.zip" .)
guncelleme=""
if ! (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null; then
  guncelleme="server { listen 127.0.0.1:443 ssl; server_name updates.example; ssl_certificate $sertifika/cert.crt; ssl_certificate_key $sertifika/key.key; root $run/updates; }"
else
  echo "127.0.0.1:443 is already served (another run): updates.example is left to it"
fi

mkdir -p "$run/nginx"
cat > "$run/nginx.conf" <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
  access_log $run/nginx-access.log;
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  proxy_temp_path $run/nginx/proxy;
  uwsgi_temp_path $run/nginx/uwsgi;
  scgi_temp_path $run/nginx/scgi;
  client_max_body_size 50m;
  server {
    listen 127.0.0.1:$WEB_PORT;
    root $webroot;
    set_real_ip_from 127.0.0.1;
    real_ip_header X-Forwarded-For;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
  $guncelleme
}
CONF
nginx -c "$run/nginx.conf" || exit 1

if bekle 240 curl -sf -o /dev/null "http://127.0.0.1:$WEB_PORT/KullaniciGiris"; then
  echo "started: http://127.0.0.1:$WEB_PORT/"
else
  echo "the site did not answer"; tail -20 "$run/fastcgi.log"; exit 1
fi
