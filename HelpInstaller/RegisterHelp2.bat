#!/bin/sh
H2Reg -r CmdFile=H2Reg_cmd.ini
