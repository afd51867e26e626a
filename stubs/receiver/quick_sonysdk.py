# Stands in for a GNSS receiver on a serial port: the Sony SDK firmware's AT+GNSS settings, queries
# and flash logs that the Quick Command panel (QuickCommand_SonySDK) sends. Each reply is one
# '+GNSS<name>,<fields>,OK*hh' line written alone (RECEIVER.md rule (c)); a set is answered with its
# own fields, a query with the receiver's current values, a bad one with '+GNSS<name>,ERROR'.
import calendar, datetime, math, threading, time
from receiver import command, epoch, setup
from quick_sony import SENTENCES, sentence_filter

F = 'sonysdk'
SATE = ('GPS', 'GLONASS', 'GALILEO', None, 'BEIDOU', 'QZSS', 'SBAS')  # AT+GNSSSATE field order
DEFAULTS = dict(brate=0, lowp=0, nmea=[1, 0, 1, 1, 0, 1, 1, 0, 0], pps=(0, 0), umode=0, velwarn=0, velthr=None,
                epe=0, geo_out=0, fences=[None] * 3, pvtl=[0, 0, 1], senl=[0, 0, 1], utc_offset=0.0, thres={})
CAPACITY = 60  # records each log holds in flash


@setup(F)
def _setup(rx):
    rx.settings.update(sleep=None, pvt_log=[], sen_log=[], serial='5605%08d' % (rx.args.seed or 20231),
                       tcxo_hz=round(25e-9 * 1575.42e6), lowp_off=10, pos=(rx.args.lat, rx.args.lon, rx.args.alt))
    reset(rx)
    sentence_filter(rx, lambda kind: rx.settings['nmea'][SENTENCES.index(kind)])


def reset(rx):
    """User configuration back to the firmware defaults (AT+GNSSCONFIG)."""
    for k, v in DEFAULTS.items():
        rx.settings[k] = type(v)(v) if isinstance(v, (list, dict)) else v
    rx.settings['systems'] = list(rx.settings.get('systems0', rx.settings['systems']))


def thres(rx, item):
    """Threshold item 1-7 (CNR, elevation, reserved, h-accuracy, HDOP, static, height): the set
    value or the default; the height default is 15000 on CXD5606/5608 (chip 4) and 15 otherwise."""
    chip4 = any(c in rx.settings['fw'] for c in ('5606', '5608'))
    return rx.settings['thres'].get(item, ['0', '5', '', '0', '-1.0', '0.000', '15000' if chip4 else '15'][item - 1])


def reply(rx, port, name, *fields):
    port.write(rx.plus(','.join(['GNSS' + name] + [str(f) for f in fields] + ['OK'])), alone=True)


def handler(*names):
    """Registers fn(rx, port, name, args) for AT+GNSS<name>[?|=args]; args is None for a query and
    a list for a set or a bare command. A bad argument is answered with ERROR; while asleep only
    AT+GNSSWUP is heard."""
    def reg(fn):
        def run(rx, port, cmd):
            name = next(n for n in sorted(names, key=len, reverse=True) if cmd.upper().startswith('AT+GNSS' + n))
            rest = cmd[7 + len(name):].strip()
            if rx.settings['sleep'] is not None and name != 'WUP':
                return
            try:
                fn(rx, port, name, None if rest == '?' else [a.strip() for a in rest.lstrip('=').split(',') if rest])
            except (ValueError, IndexError):
                port.write(rx.plus('GNSS%s,ERROR' % name), alone=True)
        command(F, *('AT+GNSS' + n for n in names))(run)
        return fn
    return reg


def flag(a):
    if a not in ('0', '1'):
        raise ValueError
    return int(a)


@handler('SATE')
def search_mode(rx, port, name, args):
    if args is not None:
        on = [flag(a) for a in args[:7]]
        if len(on) < 7 or not any(on):
            raise ValueError
        rx.settings.setdefault('systems0', rx.settings['systems'])
        rx.settings['systems'] = [s for s, b in zip(SATE, on) if s and b]
    reply(rx, port, name, *(int(s in rx.settings['systems']) if s else 0 for s in SATE))


@handler('BRATE', 'LOWP', 'UMODE', 'EPE')
def simple(rx, port, name, args):
    key = name.lower()
    if args is not None:
        v = int(args[0])
        if v not in {'brate': (0, 1), 'lowp': (0, 1), 'umode': (0, 1, 2), 'epe': (0, 1)}[key]:
            raise ValueError
        rx.settings[key] = v
        return reply(rx, port, name, v)
    v = rx.settings[key]
    if name == 'LOWP' and v:
        reply(rx, port, name, v, rx.settings['lowp_off'])
    elif name == 'EPE':
        pdop, hdop, vdop = rx.dop
        e = ['%.1f' % (d * 3.0) if rx.fix else '' for d in (pdop, hdop, hdop / math.sqrt(2), hdop / math.sqrt(2), vdop)]
        reply(rx, port, name, v, *e)
    else:
        reply(rx, port, name, v)


@handler('SLP', 'WUP')
def power(rx, port, name, args):
    if name == 'SLP':
        mode, period = int(args[0]), int(args[1]) if len(args) > 1 else 0
        if mode not in (0, 1, 2) or period < 0:
            raise ValueError
        reply(rx, port, name, mode, period)
        rx.settings['sleep'] = mode
        rx.stop()
        if period:
            threading.Timer(period, wake, (rx, mode)).start()
    elif rx.settings['sleep'] is None:
        raise ValueError
    else:
        mode = rx.settings['sleep']
        wake(rx, mode)
        reply(rx, port, name)
        port.write(rx.nmea('PSWITXT,START'))


def wake(rx, mode):
    if rx.settings['sleep'] == mode:
        rx.settings['sleep'] = None
        rx.restart(('hot', 'warm', 'cold')[mode])


@handler('NMEA')
def nmea(rx, port, name, args):
    v = rx.settings['nmea']
    if args is not None:
        mode, kind = int(args[0]), int(args[1])
        if mode == 2 and 0 <= kind <= 9:
            for i in range(9) if kind == 0 else [kind - 1]:
                v[i] = DEFAULTS['nmea'][i]
        elif mode == 3 and 1 <= kind <= 9:
            v[kind - 1] = flag(args[2])
        else:
            raise ValueError
        return reply(rx, port, name, *args)
    reply(rx, port, name, *v)


@handler('POS')
def position(rx, port, name, args):
    if args is not None:
        lat, lon, alt = (float(a) for a in args[:3])
        if abs(lat) > 90 or abs(lon) > 180:
            raise ValueError
        rx.settings['pos'] = (lat, lon, alt)
    p = rx.settings['pos']
    reply(rx, port, name, '%.6f' % p[0], '%.6f' % p[1], '%.1f' % p[2])


def gps_week(t):
    d = t - calendar.timegm((1980, 1, 6, 0, 0, 0)) + 18
    return int(d // 604800), int(d % 604800)


@handler('UTC', 'UTCCOR')
def utc(rx, port, name, args):
    if name == 'UTCCOR':
        wn, tow = gps_week(time.time())
        # A0, A1, DN, dtLS, dtLSF, tot, WNLSF, WNt: 18 leap seconds since week 1929 (137 mod 256), day 7;
        # no '+' in the fields, the program starts a '+' reply at the last '+' before '*'
        return reply(rx, port, name, int(rx.fix), '0.000000000', '0.000000000', 7, 18, 18, tow // 4096 * 4096, 137, wn % 256)
    if args is not None:
        y, mo, d, h, mi, s, us = (int(a) for a in (args + ['0'])[:7])
        rx.settings['utc_offset'] = calendar.timegm((y, mo, d, h, mi, s)) + us / 1e6 - time.time()
        return reply(rx, port, name, *args)
    t = datetime.datetime.fromtimestamp(time.time() + rx.settings['utc_offset'], datetime.timezone.utc)
    reply(rx, port, name, t.year, '%02d' % t.month, '%02d' % t.day, '%02d' % t.hour, '%02d' % t.minute, '%02d' % t.second, t.microsecond)


@handler('PPS')
def pps(rx, port, name, args):
    if args is not None:
        mode = int(args[0])
        width = int(args[1]) if mode else 0
        if mode not in (0, 1, 2, 3) or mode and width not in (125, 250, 500):
            raise ValueError
        rx.settings['pps'] = (mode, width)
    mode, width = rx.settings['pps']
    reply(rx, port, name, *((mode, width) if mode else (mode,)))


@handler('FSN', 'TCXO', 'CONFIG')
def info(rx, port, name, args):
    if name == 'CONFIG':
        reset(rx)
        return reply(rx, port, name)
    reply(rx, port, name, rx.settings[{'FSN': 'serial', 'TCXO': 'tcxo_hz'}[name]])


@handler('THRES')
def threshold(rx, port, name, args):
    if args is None:
        return reply(rx, port, name, *(thres(rx, i) for i in range(1, 8)))
    mode, item = int(args[0]), int(args[1])
    if mode == 2 and item == 0:
        rx.settings['thres'].clear()
        return reply(rx, port, name, 2, 0)
    if not 1 <= item <= 7 or item == 3 or mode not in (2, 3):
        raise ValueError
    if mode == 3:
        rx.settings['thres'][item] = '%g' % float(args[2])
    else:
        rx.settings['thres'].pop(item, None)
    reply(rx, port, name, mode, item, thres(rx, item))


def inside(rx, fence):
    lat, lon, radius = fence
    n = math.radians(rx.lat - lat) * 6371000
    e = math.radians(rx.lon - lon) * 6371000 * math.cos(math.radians(lat))
    return int(math.hypot(n, e) <= radius)


@handler('GEOFEN')
def geofence(rx, port, name, args):
    s = rx.settings
    if args is not None:
        mode = int(args[0])
        if mode in (0, 1):
            s['geo_out'] = mode
        elif mode == 2 and 0 <= int(args[1]) <= 3:
            for i in range(3) if args[1] == '0' else [int(args[1]) - 1]:
                s['fences'][i] = None
        elif mode == 3 and 1 <= int(args[1]) <= 3:
            lat, lon, radius = float(args[2]), float(args[3]), int(args[4])
            if abs(lat) > 90 or abs(lon) > 180 or radius <= 0:
                raise ValueError
            s['fences'][int(args[1]) - 1] = (lat, lon, radius)
        else:
            raise ValueError
        return reply(rx, port, name, *args)
    out = [s['geo_out']]
    for i, f in enumerate(s['fences']):
        out += [i + 1] + (['%.6f' % f[0], '%.6f' % f[1], f[2], inside(rx, f) if rx.fix else 2] if f else ['', '', '', ''])
    reply(rx, port, name, *out)


@handler('VELWARN')
def speed_warning(rx, port, name, args):
    s = rx.settings
    if args is not None:
        mode = int(args[0])
        if mode in (0, 1):
            s['velwarn'] = mode
        elif mode == 2:
            s['velthr'] = None
        elif mode == 3 and 0 < int(args[1]) <= 1000:
            s['velthr'] = int(args[1])
        else:
            raise ValueError
        return reply(rx, port, name, *args)
    kmh = rx.speed * 3.6 if rx.fix else 0.0
    thr = s['velthr']
    reply(rx, port, name, s['velwarn'], '' if thr is None else thr, '%.1f' % kmh, int(thr is not None and kmh > thr))


@handler('PVTL', 'SENL')
def flash_log(rx, port, name, args):
    """Status [enabled, log mode, cycle]; =0/1 stop/start recording, =2 erase, =3,<mode>,<cycle>;
    a bare command reads the log: its length in bytes, then pages of five 20-byte records."""
    state, log = rx.settings[name.lower()], rx.settings['pvt_log' if name == 'PVTL' else 'sen_log']
    if args is None:
        return reply(rx, port, name, state[0], 20 * len(log), state[1], state[2])
    if not args:
        if state[0]:
            raise ValueError  # the panel's note: recording must be disabled before the log is read
        reply(rx, port, name, 20 * len(log))
        for page in range(0, len(log), 5):
            reply(rx, port, name, page // 5 + 1, *(r.to_bytes(20, 'little').hex().upper() for r in log[page:page + 5]))
        return
    mode = int(args[0])
    if mode in (0, 1):
        state[0] = mode
    elif mode == 2:
        del log[:]
    elif mode == 3 and int(args[1]) in (0, 1, 2) and 1 <= int(args[2]) <= 3600:
        state[1:] = int(args[1]), int(args[2])
    else:
        raise ValueError
    reply(rx, port, name, *args)


def bits(*fields):
    """Packs (value, first bit, width) fields into one 160-bit record."""
    n = 0
    for v, at, width in fields:
        n |= (int(v) & (1 << width) - 1) << at
    return n


def signed(x, at, iw, fw, scale):
    """Sign bit above an integer part above a fraction part given in 1/scale units."""
    a = round(abs(x) * scale)
    return [(a % scale, at, fw), (a // scale, at + fw, iw), (x < 0, at + fw + iw, 1)]


def record(rx, t, sensor):
    u = datetime.datetime.fromtimestamp(t, datetime.timezone.utc)
    if sensor:
        a = rx.speed ** 2 / rx.args.radius if rx.args.radius > 0 else 0.0
        w = math.degrees(rx.speed / rx.args.radius) if rx.args.radius > 0 else 0.0
        f = signed(25.0 + 3 * math.sin(t / 600), 0, 6, 7, 100)
        for i, v in enumerate((0.0, a, 9.80665, 0.0, 0.0, w, 0.0, 0.0)):  # acc x y z, rate x y z, roll, pitch
            f += signed(v, 14 + 12 * i, 4, 7, 100)
        f += [(u.microsecond // 10000, 115, 7), (u.second, 122, 6), (u.minute, 128, 6), (u.hour, 134, 5),
              (u.year % 100, 140, 7), (u.day, 147, 5), (u.month, 152, 4)]
        return bits(*f)
    lat, lon = abs(rx.lat), abs(rx.lon)
    f = [(round(lat % 1 * 60 % 1 * 1e6), 0, 20), (lat % 1 * 60, 20, 6), (lat, 26, 7), (rx.lat < 0, 33, 1),
         (round(lon % 1 * 60 % 1 * 1e6), 34, 20), (lon % 1 * 60, 54, 6), (lon, 60, 8), (rx.lon < 0, 68, 1)]
    f += signed(rx.args.alt, 69, 17, 4, 10) + signed(rx.speed, 91, 7, 4, 10)[:2] + signed(0.0, 102, 5, 4, 10)
    f += [(rx.course, 112, 9), (u.microsecond // 100000, 121, 4), (u.second, 125, 6), (u.minute, 131, 6),
          (u.hour, 137, 5), (u.year % 100, 142, 7), (u.day, 149, 5), (u.month, 154, 4), (1 if rx.fix else 0, 158, 2)]
    return bits(*f)


@epoch(F)
def log_epoch(rx):
    """Records a PVT and a sensor record every <cycle> seconds while their log is enabled."""
    for name, key, sensor in (('pvtl', 'pvt_log', False), ('senl', 'sen_log', True)):
        on, mode, cycle = rx.settings[name]
        log = rx.settings[key]
        if not on or int(rx.t) % cycle:
            continue
        if len(log) >= CAPACITY:
            if mode == 0:
                continue
            if mode == 1:
                del log[:]
            else:
                log.pop()
        log.append(record(rx, rx.t, sensor))
