#!/usr/bin/env python3
"""Stand-in for the BT43H Bluetooth LE module (the module itself is not here).

Its UART is standard input and output, which socat joins to a pty. Commands end in CR LF and
are not echoed. 'at+ab config KEY' is answered CR LF KEY=VALUE CR LF; 'at+ab config KEY=VALUE'
stores the value and is not answered. An unknown key is answered CR LF ERROR CR LF.
Usage: bt43h.py
"""
import uart

values = {
    'ProfileRole': 'P',
    'COD': '5A020C',
    'BD_ADDR': '00043E7B9A10',
    'DeviceName': 'DRARIDEX BLE',
    'DefaultAuth': '2',
    'BLEModemMode': '0',
    'BatteryEnable': 'true',
    'CharacteristicMax': '2',
}


def main():
    line = ''
    for char in uart.characters():
        line += char
        if line.endswith('\r\n'):
            uart.send(uart.config(values, 'at+ab config ', line[:-2], ''))
            line = ''


if __name__ == '__main__':
    main()
