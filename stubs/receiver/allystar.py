# Stands in for a GNSS receiver on a serial port: the Allystar (XM/XA12xx) family's commands
# ($PHD text commands and F1 D9 binary frames: version, restarts, debug, ephemeris-in-flash).
from receiver import binary, command, fletcher, setup

F = 'allystar'


def frame(cls, mid, payload):
    body = bytes((cls, mid, len(payload) & 255, len(payload) >> 8)) + payload
    return b'\xf1\xd9' + body + fletcher(body)


@setup(F)
def _setup(rx):
    rx.settings.update(fw='HD8040_FW1.0.5', eph=1, systems=['GPS', 'BEIDOU', 'GLONASS', 'GALILEO', 'QZSS', 'SBAS'])


@command(F, 'PHD,0A,05')
def version(rx, port, cmd):
    port.write(rx.nmea('PHD,0A,05,A,0,' + rx.settings['fw']))


@command(F, 'PHD,06,40')
def restart(rx, port, cmd):
    f = cmd.split(',')
    kind = {0: 'hot', 1: 'cold', 2: 'warm', 3: 'hot'}.get(int(f[5])) if len(f) > 5 and f[5].isdigit() else None
    if kind:
        rx.restart(kind)
        port.write(rx.nmea('GNTXT,01,01,02,ALLYSTAR'))


@binary(F, 0x0A, 0x04)
def version_frame(rx, port, cls, mid, payload):
    """Answered in application mode (a boot loader would send FB02BOOT); the program reads its
    "HD80" text as bootMode 1. Padded so that length and checksum bytes are no '$', '*', '+', '@'
    or line ends, which its text parser would act on."""
    data = rx.settings['fw'].encode()
    while any(b in b'$*+@\r\n' for b in frame(cls, mid, data)[4:6] + frame(cls, mid, data)[-2:]):
        data += b' '
    port.write(frame(cls, mid, data))


@binary(F, 0x02, 0x01)
def debug(rx, port, cls, mid, payload):
    rx.settings['debug'] = payload[:1] == b'\x01'
    port.write(frame(0x05, 0x01, bytes((cls, mid))))


@binary(F, 0x06, 0x10)
def ephemeris_in_flash(rx, port, cls, mid, payload):
    if payload:
        rx.settings['eph'] = payload[0]
        port.write(frame(0x05, 0x01, bytes((cls, mid))))
    else:
        port.write(frame(cls, mid, bytes((rx.settings['eph'],))))
