#!/usr/bin/env bash
# Installs (when missing) and starts (when not running) the local test servers that the settings in
# BankAccount/src/App.config point at, all on 127.0.0.1, with one test user bankaccount / bankaccount:
#   SMTP 2525  python3-aiosmtpd, every mail lands in /home/bankaccount/Maildir (the spool)
#   POP3 110, IMAP 143  dovecot on the same Maildir (STARTTLS with dovecot's own certificate)
#   FTP 21     vsftpd, the user's home folder (scans/ holds the images FrmBSToonAfbeelding shows)
#   SFTP 2200  openssh-server
#   HTTP 8086  stubs/postcodeapi.py: stand-in for the postcode web API, answering from stubs/postcodes.csv
# Idempotent: run it as often as you like (as root).
set -euo pipefail
cd "$(dirname "$0")/.."
GEBRUIKER=bankaccount
THUIS=/home/$GEBRUIKER
LOG=/var/log/bankaccount-servers
mkdir -p "$LOG"

open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wacht() { for i in $(seq 1 50); do open "$1" && return 0; sleep 0.2; done; echo "servers.sh: poort $1 niet open" >&2; return 1; }

ONTBREEKT=""
for p in python3-aiosmtpd dovecot-pop3d dovecot-imapd vsftpd openssh-server; do
  dpkg -s "$p" >/dev/null 2>&1 || ONTBREEKT="$ONTBREEKT $p"
done
if [ -n "$ONTBREEKT" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $ONTBREEKT >/dev/null
fi

id "$GEBRUIKER" >/dev/null 2>&1 || useradd -m -s /bin/bash "$GEBRUIKER"
echo "$GEBRUIKER:$GEBRUIKER" | chpasswd
install -d -o "$GEBRUIKER" -g "$GEBRUIKER" "$THUIS/Maildir" "$THUIS/Maildir/new" "$THUIS/Maildir/cur" "$THUIS/Maildir/tmp" "$THUIS/scans"

# SMTP
if ! open 2525; then
  setsid runuser -u "$GEBRUIKER" -- /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 \
    -c aiosmtpd.handlers.Mailbox "$THUIS/Maildir" >"$LOG/smtp.log" 2>&1 < /dev/null &
  wacht 2525
fi

# POP3 / IMAP
if ! open 110; then
  if [ ! -f /etc/dovecot/private/dovecot.pem ]; then
    mkdir -p /etc/dovecot/private
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
      -keyout /etc/dovecot/private/dovecot.key -out /etc/dovecot/private/dovecot.pem 2>/dev/null
  fi
  echo "$GEBRUIKER:{PLAIN}$GEBRUIKER" > /etc/dovecot/bankaccount.passwd
  cat > /etc/dovecot/bankaccount.conf <<EOF
protocols = pop3 imap
listen = 127.0.0.1
mail_location = maildir:~/Maildir
disable_plaintext_auth = no
auth_mechanisms = plain login
passdb {
  driver = passwd-file
  args = scheme=PLAIN username_format=%n /etc/dovecot/bankaccount.passwd
}
userdb {
  driver = passwd
}
ssl = yes
ssl_cert = </etc/dovecot/private/dovecot.pem
ssl_key = </etc/dovecot/private/dovecot.key
log_path = $LOG/dovecot.log
service imap-login {
  inet_listener imaps {
    port = 0
  }
}
service pop3-login {
  inet_listener pop3s {
    port = 0
  }
}
EOF
  dovecot -c /etc/dovecot/bankaccount.conf
  wacht 110
fi

# FTP
if ! open 21; then
  mkdir -p /var/run/vsftpd/empty
  cat > /etc/vsftpd-bankaccount.conf <<EOF
listen=YES
listen_ipv6=NO
listen_address=127.0.0.1
anonymous_enable=NO
local_enable=YES
write_enable=YES
local_umask=022
pam_service_name=vsftpd
secure_chroot_dir=/var/run/vsftpd/empty
pasv_enable=YES
pasv_address=127.0.0.1
pasv_min_port=40000
pasv_max_port=40050
seccomp_sandbox=NO
isolate=NO
isolate_network=NO
background=YES
vsftpd_log_file=$LOG/vsftpd.log
EOF
  vsftpd /etc/vsftpd-bankaccount.conf
  wacht 21
fi

# SFTP
if ! open 2200; then
  mkdir -p /run/sshd
  ssh-keygen -A >/dev/null
  /usr/sbin/sshd -p 2200 -o ListenAddress=127.0.0.1 -o PasswordAuthentication=yes -E "$LOG/sshd.log"
  wacht 2200
fi

# Postcode web API (stand-in)
if ! open 8086; then
  setsid /usr/bin/python3 stubs/postcodeapi.py 8086 "$PWD/stubs/postcodes.csv" >"$LOG/postcodeapi.log" 2>&1 < /dev/null &
  wacht 8086
fi
