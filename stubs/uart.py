"""Shared by the module stand-ins: their UART is standard input and output, which socat joins
to a pty."""
import os


def characters():
    """Yields what comes in on the UART, a character at a time, until it is closed."""
    while True:
        data = os.read(0, 1024)
        if not data:
            return
        yield from data.decode('latin-1')


def send(text):
    os.write(1, text.encode('latin-1'))


def config(values, prefix, command, stored):
    """Answers 'PREFIX KEY' with CR LF KEY=VALUE CR LF; 'PREFIX KEY=VALUE' stores the value and
    is answered with stored. Anything else is answered CR LF ERROR CR LF."""
    if command.startswith(prefix):
        key, setting, value = command[len(prefix):].partition('=')
        if key in values:
            if setting:
                values[key] = value
                return stored
            return '\r\n%s=%s\r\n' % (key, values[key])
    return '\r\nERROR\r\n'
