#!/bin/sh
# Stand-in for the remote-support program that FrmDestek starts (setting
# AyarYonetim.db_DestekProgramYolu): records that it ran, with its arguments, in "destek.log" in
# the current folder.
echo "$(date '+%F %T') $0 [$*]" >> destek.log
