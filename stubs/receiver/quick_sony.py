# Stands in for a GNSS receiver on a serial port: the Sony developer firmware's '@' settings and
# queries that the Quick Command panel (QuickCommand_Sony) sends: search mode, baud rate, sleep,
# backup, NMEA sentence set, position, time, 1PPS, algorithm, operation mode, TCXO offset,
# single-satellite test and almanac/ephemeris acquire and inject. Replies are "[CMD] Done" or
# "[CMD] Err", with a payload line first where the panel reads one.
import calendar, math, struct, time
from receiver import command, fletcher, raw, setup, C

F = 'sonydev'
SENTENCES = ('GGA', 'GLL', 'GSA', 'GSV', 'GNS', 'RMC', 'VTG', 'ZDA')  # @BSSL bits 0-7
GNS_BITS = ((1, 'GPS'), (2, 'GLONASS'), (4, 'SBAS'), (8, 'QZSS'), (32, 'QZSS'), (64, 'BEIDOU'), (128, 'GALILEO'))
# Satellite data blocks: kind -> (system, slots, ephemeris)
BLOCKS = {'GALG': (1, 'GPS', 32, False), 'GEMG': (2, 'GPS', 32, True),
          'LALG': (3, 'GLONASS', 24, False), 'LEMG': (4, 'GLONASS', 24, True)}
INJECT = {'GALS': 'GALG', 'GEMS': 'GEMG', 'LALS': 'LALG', 'LEMS': 'LEMG'}
L1 = 1575.42e6
NL = '\r\n'
IDLE_ONLY = ('GNS', 'SLP', 'ABUP', 'ABPT', 'BUP', 'BUPC', 'GPOS', 'GPOE', 'GTIM', 'GUSE', 'GSOP', 'GTS', 'GTR',
             'GTE') + tuple(BLOCKS) + tuple(INJECT)


def sentence_filter(rx, enabled):
    """Wraps rx.sentences so that sentences whose type enabled(type) refuses are not output."""
    orig = rx.sentences
    rx.sentences = lambda t: ''.join(s for s in orig(t).splitlines(True)
                                     if not (s.startswith('$') and s[3:6] in SENTENCES and not enabled(s[3:6])))


@setup(F)
def _setup(rx):
    rx.settings.update(bssl=0xEF, baud=115200, sleep=None, abup=0, abpt=60, backup=None, ref=None, time_offset=0.0,
                       pps=0, guse=0x600, gsop=(1, 1000, 0), test_prn=None, injected={},
                       tcxo_hz=round(25e-9 * L1))  # the core's clock drifts 25 ns/s
    sentence_filter(rx, lambda kind: rx.settings['bssl'] >> SENTENCES.index(kind) & 1)


def done(port, name, payload=None):
    """Each reply starts on a fresh line: the program purges unread input when it writes a command
    and may hold the start of a cut sentence, which would swallow the reply's first line."""
    port.write(NL + ('%s\r\n' % payload if payload is not None else '') + '[%s] Done\r\n' % name)


def err(port, name):
    port.write(NL + '[%s] Err\r\n' % name)


def handler(*names):
    """Registers fn(rx, port, name, args) for '@NAME args'; a bad argument or an idle-only command
    while positioning (or anything but @WUP while asleep) is answered with Err."""
    def reg(fn):
        def run(rx, port, cmd):
            name, _, rest = cmd[1:].partition(' ')
            name = name.upper()
            if rx.settings['sleep'] is not None and name != 'WUP':
                return  # asleep: the UART is not listening
            if name in IDLE_ONLY and rx.running:
                return err(port, name)
            try:
                fn(rx, port, name, rest.split())
            except (ValueError, IndexError, KeyError):
                err(port, name)
        command(F, *('@' + n for n in names))(run)
        return fn
    return reg


@handler('GNS')
def search_mode(rx, port, name, args):
    n = int(args[0], 0)
    systems = [s for bit, s in GNS_BITS if n & bit]
    if 'GPS' not in systems or n & ~0xEF:
        raise ValueError
    rx.settings['systems'] = list(dict.fromkeys(systems))
    done(port, name)


@handler('CSBR')
def baud(rx, port, name, args):
    if int(args[0]) not in (4800, 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800):
        raise ValueError
    done(port, name)
    rx.settings['baud'] = int(args[0])  # a pty has no line speed to change


@handler('SLP', 'WUP')
def power(rx, port, name, args):
    if name == 'SLP':
        if int(args[0]) not in (0, 1, 2):
            raise ValueError
        done(port, name)
        rx.settings['sleep'] = int(args[0])
    elif rx.settings['sleep'] is None:
        raise ValueError
    else:
        rx.settings['sleep'] = None
        done(port, name)


@handler('ABUP', 'ABPT', 'BUP', 'BUPC')
def backup(rx, port, name, args):
    if name == 'ABUP':
        rx.settings['abup'] = [0, 1][int(args[0])]
    elif name == 'ABPT':
        if not 1 <= int(args[0]) <= 1440:
            raise ValueError
        rx.settings['abpt'] = int(args[0])
    else:
        rx.settings['backup'] = time.time() if name == 'BUP' else None
    done(port, name)


@handler('BSSL')
def nmea_set(rx, port, name, args):
    rx.settings['bssl'] = int(args[0], 0)
    done(port, name)


@handler('GPOS', 'GPOE')
def position(rx, port, name, args):
    v = [int(a) for a in args[:6 if name == 'GPOE' else 3]]
    if name == 'GPOS':
        lat, lon, alt = v[0] / 1e6, v[1] / 1e6, v[2] / 10
    else:
        lat, lon, alt = v[0] + v[1] / 60 + v[2] / 3600, v[3] + v[4] / 60 + v[5] / 3600, rx.alt
    if abs(lat) > 90 or abs(lon) > 180:
        raise ValueError
    rx.settings['ref'] = (lat, lon, alt)
    done(port, name)


@handler('GTIM')
def set_time(rx, port, name, args):
    t = calendar.timegm(time.strptime(' '.join(args[:6]), '%Y %m %d %H %M %S'))
    rx.settings['time_offset'] = t - time.time()
    done(port, name)


@handler('GPPS', 'GUSE', 'GSOP')
def modes(rx, port, name, args):
    if name == 'GPPS':
        rx.settings['pps'] = [0, 1][int(args[0])]
    elif name == 'GUSE':
        rx.settings['guse'] = int(args[0], 0)
    else:
        mode, cycle, sleep = (int(a) for a in args[:3])
        if mode not in (1, 2) or cycle < 1000 or sleep < 0:
            raise ValueError
        rx.settings['gsop'] = (mode, cycle, sleep)
    done(port, name)


@handler('GPTC')
def tcxo(rx, port, name, args):
    done(port, name, rx.settings['tcxo_hz'])


def gps(rx, prn):
    for s in rx.sats:
        if s.system == 'GPS' and s.prn == prn:
            return s
    raise ValueError


@handler('GTS', 'GTR', 'GTE')
def sat_test(rx, port, name, args):
    if name == 'GTS':
        rx.settings['test_prn'] = gps(rx, int(args[0])).prn
        return done(port, name)
    prn = rx.settings['test_prn']
    if prn is None:
        raise ValueError
    if name == 'GTE':
        rx.settings['test_prn'] = None
        return done(port, name)
    s = gps(rx, prn)
    above = s.el > 0
    cn = int(min(30 + 15 * math.sin(s.el) + s.bias, 50)) if above else 0
    doppler = -s.rate * L1 / C + rx.settings['tcxo_hz'] if above else 0.0
    done(port, name, '%d,%.1f' % (cn, doppler))


def encode(payload):
    """A0 80, then the payload 6 bits a byte with the top two bits set: no byte of the block reads
    as text (the program strips bytes over 7F from its text) and A0 80 marks only the start."""
    payload += b'\0' * (-len(payload) % 3)
    out = bytearray(b'\xa0\x80')
    for i in range(0, len(payload), 3):
        n = int.from_bytes(payload[i:i + 3], 'big')
        out += bytes(0xC0 | (n >> k & 63) for k in (18, 12, 6, 0))
    return bytes(out)


def decode(data):
    out = bytearray()
    for i in range(0, len(data) - 3, 4):
        n = 0
        for b in data[i:i + 4]:
            n = n << 6 | (b & 63)
        out += n.to_bytes(3, 'big')
    return bytes(out)


def block(rx, name):
    """The constellation's almanac (every slot) or ephemeris (satellites above the horizon) as
    orbit records: PRN, valid, time, radius, inclination, node, argument, mean motion[, bias, phase]."""
    kind, system, slots, eph = BLOCKS[name]
    first = 1 if system == 'GPS' else 65
    sats = {s.prn: s for s in rx.sats if s.system == system}
    recs = b''
    for prn in range(first, first + slots):
        s = sats.get(prn)
        ok = s is not None and (not eph or s.el > 0)
        v = (s.r, s.inc, s.node, s.u0, s.n) + ((s.bias, s.phase) if eph else ()) if ok else (0.0,) * (7 if eph else 5)
        recs += struct.pack('<BBI%dd' % len(v), prn, ok, int(rx.t), *v)
    body = struct.pack('<BH', kind, len(recs)) + recs
    return encode(body + fletcher(body))


@handler(*BLOCKS)
def acquire(rx, port, name, args):
    port.write(block(rx, name), alone=True)  # the program takes the block and the Done line in separate reads
    port.write('[%s] Done\r\n' % name)  # no fresh line: the program keeps what precedes the last '[' as data


@handler(*INJECT)
def inject(rx, port, name, args):
    port.inject = name
    port.write(NL + '[%s] Ready\r\n' % name)


@raw(F)
def injected_block(rx, port, buf):
    """After "[GALS] Ready" (and the like) the program writes the block saved from an acquire."""
    name = getattr(port, 'inject', None)
    if not name or buf[:1] != b'\xa0':
        return None
    if len(buf) < 6:
        return 0
    kind, size = struct.unpack('<BH', decode(buf[2:6]))
    n = 2 + 4 * -(-(size + 5) // 3)
    if len(buf) < n:
        return 0
    port.inject = None
    body = decode(buf[2:n])[:size + 5]
    if kind != BLOCKS[INJECT[name]][0] or fletcher(body[:-2]) != body[-2:]:
        err(port, name)
    else:
        rx.settings['injected'][INJECT[name]] = body
        done(port, name)
    return n
