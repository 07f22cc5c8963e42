#!/bin/bash
# Stand-in for the members' FTP server: Debian's python3-pyftpdlib on 127.0.0.1 port 21, with the
# account and password that ClsFtp names, serving stubs/ftp/root. The host name that ClsFtp names
# is pointed at 127.0.0.1 by a line in /etc/hosts (added once): that line is the setting.
# Starts the server in the background and writes its process id to stubs/ftp/ftp.pid.
set -e
ici="$(cd "$(dirname "$0")" && pwd)"
hote="ftp.fichiers.example"
grep -q "^127.0.0.1[[:space:]]\+$hote\$" /etc/hosts || echo "127.0.0.1 $hote" >> /etc/hosts
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d "$ici/root" -u cyreza -P FTP_PASSWORD_PLACEHOLDER \
    > "$ici/ftp.log" 2>&1 &
echo $! > "$ici/ftp.pid"
for _ in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null && exit 0
    sleep 0.1
done
echo "FTP stand-in did not start: see $ici/ftp.log" >&2
exit 1
