#!/usr/bin/env python3
"""Stand-in for the probe's bootloader (the device itself is not here).

It talks over standard input and output, which socat joins to a pty or a TCP connection.
The 12-byte FWUpload frame (FE FE 42 4C 55 45 30 38 4E 31 DD FF) is answered 06 11. Each firmware packet (FE, index, 64 data bytes, checksum) is checked: the index must
be the next one expected and the checksum the byte sum of data and index; a good packet is
answered 13 06 <index> and its data is appended to the image file, a bad checksum gets 13 15,
a wrong index gets a lone 15. Packets that come with no frame first (Forced FW Load) are taken
the same way. The first packet 0 of an upload starts the image file anew.
Usage: probe.py IMAGE_FILE
"""
import os
import sys

FRAME = bytes([0xFE, 0xFE, 0x42, 0x4C, 0x55, 0x45, 0x30, 0x38, 0x4E, 0x31])
FWUPLOAD = 0xDD
PACKET = 67


def read_exact(count):
    data = b''
    while len(data) < count:
        chunk = os.read(0, count - len(data))
        if not chunk:
            sys.exit(0)
        data += chunk
    return data


def main():
    image_path = sys.argv[1]
    expected = written = 0
    while True:
        if read_exact(1)[0] != 0xFE:
            continue
        head = b'\xFE' + read_exact(11)
        if head[:10] == FRAME and head[11] == 0xFF:
            if head[10] == FWUPLOAD:
                expected = written = 0
                os.write(1, bytes([0x06, 0x11]))
            continue
        packet = head + read_exact(PACKET - len(head))
        index, data, checksum = packet[1], packet[2:66], packet[66]
        if index == 0 and (expected != 0 or written == 0):
            open(image_path, 'wb').close()
            expected = written = 0
        if index != expected:
            os.write(1, bytes([0x15]))
        elif (sum(data) + index) & 0xFF != checksum:
            os.write(1, bytes([0x13, 0x15]))
        else:
            with open(image_path, 'ab') as image:
                image.write(data)
            expected, written = (expected + 1) & 0xFF, written + 1
            os.write(1, bytes([0x13, 0x06, index]))


if __name__ == '__main__':
    main()
