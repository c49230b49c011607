#!/bin/sh
# Stands in for the installed "Open Network Connections.bat", which opens Windows' Network
# Connections: lists this machine's network connections and their addresses.
echo "Network Connections"
for nic in /sys/class/net/*; do echo "$(basename "$nic") $(cat "$nic/address") $(cat "$nic/operstate")"; done
