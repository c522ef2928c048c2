#!/bin/sh
H2Reg -u CmdFile=H2Reg_cmd.ini
