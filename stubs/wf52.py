#!/usr/bin/env python3
"""Stand-in for the WF52 Wi-Fi module (the module itself is not here).

Its UART is standard input and output, which socat joins to a pty. The break sequence ^#^$^%
enters command mode and is answered with a CommandMode line. In command mode, commands end in
CR LF and are not echoed: 'at+wf config KEY' is answered CR LF KEY=VALUE CR LF (the Netmask
setting answers under the key NetMask), 'at+wf config KEY=VALUE' stores the value and answers
ConfigOk, 'at+wf Reset' answers ResetPending and goes back to data mode. An unknown key is
answered CR LF ERROR CR LF.
Usage: wf52.py
"""
import uart

values = {
    'MAC_ADDR': '00043E9C12A7',
    'DeviceName': 'DRARIDEX WIFI',
    'DHCPMode': 'false',
    'IPAddress': '192.168.1.20',
    'NetMask': '255.255.255.0',
    'GateWay': '192.168.1.1',
    'DnsMode': 'IP',
    'DnsDomainName': 'probe.local',
    'SSID': 'DRARIDEX',
    'PassPhrase': 'probe1234',
    'AuthType': '2',
    'DeviceMode': '1',
    'AutoJoin': 'true',
    'IPProtocol': '0',
    'HostIPAddr': '192.168.1.10',
    'HostPort': '5001',
    'LocalPort': '5001',
}
BREAK = '^#^$^%'
PREFIX = 'at+wf config '


def main():
    command_mode = False
    line = ''
    for char in uart.characters():
        line += char
        if line.endswith(BREAK):
            command_mode, line = True, ''
            uart.send('CommandMode\r\n')
        elif line.endswith('\r\n'):
            if command_mode and line == 'at+wf Reset\r\n':
                command_mode = False
                uart.send('ResetPending\r\n')
            elif command_mode:
                command = line[:-2].replace(PREFIX + 'Netmask', PREFIX + 'NetMask', 1)
                uart.send(uart.config(values, PREFIX, command, 'ConfigOk\r\n'))
            line = ''


if __name__ == '__main__':
    main()
