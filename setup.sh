#!/bin/bash
# Installs what build, tests and the program need, starts Firebird, sets the SYSDBA password
# of the connection setting and creates the database when it is missing. Run as root.
set -e
cd "$(dirname "$0")"
PACOTES="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth firebird3.0-server firebird3.0-utils"
if ! dpkg -s $PACOTES >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $PACOTES
fi
/etc/init.d/firebird3.0 start
DB=/var/lib/firebird/3.0/data/CONTROLE.FDB
. /etc/firebird/3.0/SYSDBA.password
if [ ! -e $DB ]; then
  echo "CREATE DATABASE 'localhost:$DB' DEFAULT CHARACTER SET UTF8; INPUT src/schema.sql;" |
    isql-fb -q -b -u SYSDBA -p "$ISC_PASSWORD"
fi
echo "ALTER USER SYSDBA PASSWORD 'masterkey';" | isql-fb -q -b -u SYSDBA -p "$ISC_PASSWORD" localhost:$DB
sed -i 's/^ISC_PASSWORD=.*/ISC_PASSWORD="masterkey"/' /etc/firebird/3.0/SYSDBA.password
