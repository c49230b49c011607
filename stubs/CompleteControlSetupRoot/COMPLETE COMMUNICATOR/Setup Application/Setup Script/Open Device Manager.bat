#!/bin/sh
# Stands in for the installed "Open Device Manager.bat", which opens Windows' Device Manager:
# lists this machine's network devices.
echo "Device Manager: network devices"
ls /sys/class/net
