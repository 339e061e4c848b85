#!/usr/bin/env bash
# Local servers for the library calls without a screen (tests/BibliotheekTests.cs), loopback only:
#   FTP/FTPS vsftpd 127.0.0.1:2121, SFTP sshd 127.0.0.1:2222, POP3 (STLS) dovecot 127.0.0.1:1110,
#   IMAPS dovecot 127.0.0.1:1993, printer "PDF" (CUPS with cups-pdf, the default printer; files in ~/PDF).
# Login for FTP/SFTP/mail: bibliotheek / bibliotheek. TLS: a local CA in /etc/bibliotheek-test, trusted by
# Mono for the current user; the server certificate is for localhost, the client certificate for FTPS is
# client.pfx (password bibliotheek). Idempotent: installs what is missing, starts what is not running.
set -euo pipefail
D=/etc/bibliotheek-test
U=bibliotheek
pakketten=(vsftpd openssh-server dovecot-core dovecot-pop3d dovecot-imapd cups printer-driver-cups-pdf openssl)
ontbreekt=(); for p in "${pakketten[@]}"; do dpkg -s "$p" >/dev/null 2>&1 || ontbreekt+=("$p"); done
[ ${#ontbreekt[@]} -eq 0 ] || DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends "${ontbreekt[@]}" >/dev/null

id "$U" >/dev/null 2>&1 || useradd -m -s /bin/bash "$U"
echo "$U:$U" | chpasswd
mkdir -p "$D" /home/$U/Maildir/{cur,new,tmp} /var/run/vsftpd/empty /run/sshd
chown -R $U:$U /home/$U/Maildir

if [ ! -f $D/server.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Bibliotheek test CA" -keyout $D/ca.key -out $D/ca.crt 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout $D/server.key -out $D/server.csr 2>/dev/null
  printf "subjectAltName=DNS:localhost,IP:127.0.0.1\nextendedKeyUsage=serverAuth\n" > $D/server.ext
  openssl x509 -req -in $D/server.csr -CA $D/ca.crt -CAkey $D/ca.key -CAcreateserial -days 3650 -extfile $D/server.ext -out $D/server.crt 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=$U" -keyout $D/client.key -out $D/client.csr 2>/dev/null
  openssl x509 -req -in $D/client.csr -CA $D/ca.crt -CAkey $D/ca.key -CAcreateserial -days 3650 -out $D/client.crt 2>/dev/null
fi
if [ ! -f $D/client.pfx ]; then
  # algorithms that Mono's PKCS#12 reader knows (OpenSSL 3 defaults to AES/PBKDF2)
  openssl pkcs12 -export -in $D/client.crt -inkey $D/client.key -passout pass:$U -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out $D/client.pfx
  chmod 644 $D/client.pfx
fi
cert-sync --quiet --user $D/ca.crt >/dev/null

# FTP and explicit FTPS (TLS optional) on 2121
cat > $D/vsftpd.conf <<EOF
listen=YES
listen_ipv6=NO
listen_address=127.0.0.1
listen_port=2121
background=YES
anonymous_enable=NO
local_enable=YES
write_enable=YES
local_umask=022
pasv_enable=YES
pasv_address=127.0.0.1
pasv_min_port=40100
pasv_max_port=40199
secure_chroot_dir=/var/run/vsftpd/empty
pam_service_name=vsftpd
seccomp_sandbox=NO
ssl_enable=YES
force_local_logins_ssl=NO
force_local_data_ssl=NO
require_ssl_reuse=NO
ssl_ciphers=HIGH
rsa_cert_file=$D/server.crt
rsa_private_key_file=$D/server.key
vsftpd_log_file=/var/log/vsftpd-bibliotheek.log
EOF
pgrep -f "vsftpd $D/vsftpd.conf" >/dev/null || vsftpd $D/vsftpd.conf

# SFTP on 2222
[ -f $D/ssh_host_ed25519_key ] || ssh-keygen -q -t ed25519 -N "" -f $D/ssh_host_ed25519_key
cat > $D/sshd_config <<EOF
Port 2222
ListenAddress 127.0.0.1
HostKey $D/ssh_host_ed25519_key
PidFile /run/sshd-bibliotheek.pid
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM yes
AllowUsers $U
Subsystem sftp internal-sftp
EOF
pgrep -f "sshd -f $D/sshd_config" >/dev/null || /usr/sbin/sshd -f $D/sshd_config

# POP3 with STLS on 1110, IMAPS on 1993
cat > $D/dovecot.conf <<EOF
base_dir = /run/dovecot-bibliotheek
instance_name = dovecot-bibliotheek
protocols = pop3 imap
listen = 127.0.0.1
log_path = /var/log/dovecot-bibliotheek.log
ssl = yes
ssl_cert = <$D/server.crt
ssl_key = <$D/server.key
mail_location = maildir:~/Maildir
pop3_uidl_format = %08Xu%08Xv
passdb {
  driver = pam
}
userdb {
  driver = passwd
}
service pop3-login {
  inet_listener pop3 {
    port = 1110
  }
  inet_listener pop3s {
    port = 0
  }
}
service imap-login {
  inet_listener imap {
    port = 0
  }
  inet_listener imaps {
    port = 1993
    ssl = yes
  }
}
EOF
pgrep -f "dovecot -c $D/dovecot.conf" >/dev/null || dovecot -c $D/dovecot.conf

# Printer: CUPS on localhost with the cups-pdf queue "PDF" as default
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpadmin -d PDF
