#!/usr/bin/env python3
"""Stand-in for the BTM162 Bluetooth module (the module itself is not here).

Its UART is standard input and output, which socat joins to a pty. In data mode what comes in
on the UART goes out over the radio link, the pty given as BT_LINK (socat joins it to the PC's
Bluetooth serial port), and back. '+++' enters command mode and is answered with an OK line.
Commands end in CR and are echoed. Queries atX? answer CR LF value CR LF, then OK CR LF while
result codes are on ('ati?' never gets the OK line). atn=NAME, atp=PIN and atq0/atq1 are
answered CR LF OK CR LF with result codes on and CR LF with them off; a value the module refuses
(a name not 1 to 16 characters, a PIN not four digits) gets 'invalid' in place of OK.
atq0 turns result codes on and atq1 off; its own answer comes in the old form.
Usage: btm162.py on|off BT_LINK   (result codes at start)
"""
import os
import select
import sys

import uart

values = {
    'i': 'BTM162 V4.12',
    'n': 'DRARIDEX BT',
    'b': '00043E5A1C2D',
    'c': '1',
    'e': '1',
    'g': '0',
    'h': '1',
    'k': '0',
    'l': '2',
    'm': '0',
    'p': '1234',
}
result_codes = sys.argv[1] == 'on'


def answer(command):
    """Returns the reply to one command line (without its CR)."""
    global result_codes
    ok = '\r\nOK\r\n' if result_codes else '\r\n'
    refused = '\r\ninvalid\r\n' if result_codes else 'invalid\r\n'
    if len(command) == 4 and command.startswith('at') and command[3] == '?':
        key = command[2]
        if key == 'q':
            return '\r\n' + ('0' if result_codes else '1') + ok
        if key == 'i':
            return '\r\n' + values['i'] + '\r\n'
        if key in values:
            return '\r\n' + values[key] + ok
    elif command.startswith('atn='):
        name = command[4:]
        if not 1 <= len(name) <= 16:
            return refused
        values['n'] = name
        return ok
    elif command.startswith('atp='):
        pin = command[4:]
        if len(pin) != 4 or not pin.isdigit():
            return refused
        values['p'] = pin
        return ok
    elif command in ('atq0', 'atq1'):
        result_codes = command == 'atq0'
        return ok
    return '\r\nERROR\r\n'


def main():
    link = os.open(sys.argv[2], os.O_RDWR | os.O_NOCTTY)
    command_mode = False
    line = ''
    while True:
        ready = select.select([0, link], [], [])[0]
        if link in ready:
            data = os.read(link, 1024)
            if not command_mode:
                os.write(1, data)
        if 0 not in ready:
            continue
        data = os.read(0, 1024)
        if not data:
            return
        for char in data.decode('latin-1'):
            line += char
            if line.endswith('+++'):
                if not command_mode:
                    os.write(link, line[:-3].encode('latin-1'))
                command_mode, line = True, ''
                uart.send('\r\nOK\r\n')
            elif not command_mode and not line.endswith('+'):
                os.write(link, line.encode('latin-1'))
                line = ''
            elif char == '\n':
                line = ''
            elif char == '\r':
                uart.send(line + answer(line[:-1]))
                line = ''


if __name__ == '__main__':
    main()
