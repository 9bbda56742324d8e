#!/usr/bin/env bash
# Starts the program as its users run it: PostgreSQL readied, the SMS gateway stand-in on
# 127.0.0.1:8085, then the main window on $DISPLAY, or under Xvfb when there is none.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh lordelix_sms
dotnet build 002_LORDELIXHospitalSMS -nologo -v q
python3 stubs/sms-gateway/gateway.py 8085 lordelix lordelix LORDELIX stubs/sms-gateway/outbox.txt &
gateway=$!
trap "kill $gateway" EXIT
exe=002_LORDELIXHospitalSMS/bin/Debug/net48/LORDELIX.HospitalSMS.exe
if [ -n "$DISPLAY" ]; then mono $exe; else xvfb-run -a mono $exe; fi
