# Stands in for a GNSS receiver's RTCM correction input: a further serial port (pseudo-terminal, --rtcm-port)
# on which RTCM 3 frames with a good CRC-24Q make the GGA report a differential fix (quality 2) with the age of
# the corrections and the reference station's ID, for as long as they keep coming.
import time
import receiver

FRESH = 10  # s: corrections older than this are no longer applied


def crc24q(data):
    crc = 0
    for b in data:
        crc ^= b << 16
        for _ in range(8):
            crc <<= 1
            if crc & 0x1000000:
                crc ^= 0x1864CFB
    return crc & 0xFFFFFF


class RtcmPort(receiver.Port):
    def __init__(self, rx, link):
        super().__init__(rx, link, 'rtcm')
        self.last, self.station, self.used, self.quality = 0.0, 0, False, 0

    def feed(self, data):
        """Frames: D3, 6 zero bits and a 10-bit length, the message, CRC-24Q of all before it."""
        buf = self.buf
        buf += data
        while True:
            i = buf.find(b'\xd3')
            del buf[:i if i >= 0 else len(buf)]
            n = buf[1] << 8 | buf[2] if len(buf) >= 3 else 0  # 1024 or more: reserved bits set, no frame
            if len(buf) < 3 or n < 1024 and len(buf) < n + 6:
                return
            if n < 1024 and crc24q(buf[:n + 3]) == int.from_bytes(buf[n + 3:n + 6], 'big'):
                self.last, self.station = time.time(), (buf[4] & 15) << 8 | buf[5]
                receiver.log('%s: RTCM %d from station %d' % (self.link, buf[3] << 4 | buf[4] >> 4, self.station))
                del buf[:n + 6]
            else:
                del buf[:1]

    def check_reader(self):
        """Runs each second before the epoch's sentences: sets the GGA's quality and DGPS fields."""
        age = time.time() - self.last
        if (age < FRESH) != self.used:
            self.used = age < FRESH
            if self.used:
                self.quality = self.rx.settings['quality']
            self.rx.settings['quality'] = 2 if self.used else self.quality
        self.rx.settings['dgps'] = '%.1f,%04d' % (age, self.station) if self.used else ','


def start(rx):
    if rx.args.rtcm_port:
        rx.ports.append(RtcmPort(rx, rx.args.rtcm_port))
        receiver.log('%s -> %s (RTCM input)' % (rx.args.rtcm_port, rx.ports[-1].name))


@receiver.options
def _options(ap):
    ap.add_argument('--rtcm-port', default='', help="link made to the RTCM input pty ('' for none)")
    for t in receiver.HANDLERS.values():  # every family, as all modules are imported now
        if t['setup']:
            t['setup'].append(start)
