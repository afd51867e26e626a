#!/usr/bin/env python3
# Stands in for a GNSS receiver on a serial port (a device we cannot have): a simulated receiver
# on pseudo-terminals, linked where Mono's SerialPort.GetPortNames() and the Usb_Interface.dll
# stand-in find it. Python 3 stdlib only.
"""Core: ports, simulation, NMEA writer, handler registry and main loop.

Family modules in this folder (mtk.py, allystar.py, ...) are imported at start and register:
  @command(family, 'PMTK605', ...)   text command; cmd is the $-body without '*hh' (checksum
                                     already verified) or the AT/@ line without EOL; the longest
                                     matching prefix wins (case-insensitive).  fn(rx, port, cmd)
  @binary(family, cls, id)           F1 D9 frame with a good checksum.  fn(rx, port, cls, id, payload)
  @raw(family)                       first look at a port's input bytes; return None (not mine),
                                     0 (wait for more) or the number of bytes consumed. fn(rx, port, buf)
  @epoch(family)                     extra sentences each second while positioning; return a
                                     string or list of complete lines.  fn(rx)
  @on_connect(family)                a program has started reading the port.  fn(rx, port)
  @setup(family)                     once at start, to fill rx.settings.  fn(rx)
  @options                           add command-line options.  fn(argparse_parser)
Replies: port.write(text_or_bytes, alone=False); alone=True keeps later output out of the read
that takes this reply (rule (c) for '+' replies). Builders: rx.nmea(body), rx.plus(body).
State: rx.settings (talker, eol, debug, quality, dgps, fw, systems, ...), rx.t (epoch time), rx.running,
rx.fix, rx.lat/lon/alt, rx.speed/course, rx.bias_ns, rx.sats (Sat: system, prn, talker, sid, az, el,
cn0, tracked, used, ecef, range, rate). Actions: rx.restart(kind), rx.stop(), rx.add_port(link, family).
"""
import argparse, datetime, fcntl, glob, importlib, math, os, random, select, signal, sys, termios, time, tty

HANDLERS = {}
OPTIONS = []


def table(family):
    return HANDLERS.setdefault(family, {'text': {}, 'bin': {}, 'raw': [], 'epoch': [], 'connect': [], 'setup': []})


def command(family, *prefixes):
    def reg(fn):
        for p in prefixes:
            table(family)['text'][p.upper()] = fn
        return fn
    return reg


def binary(family, cls, mid):
    def reg(fn):
        table(family)['bin'][(cls, mid)] = fn
        return fn
    return reg


def _hook(kind):
    def deco(family):
        def reg(fn):
            table(family)[kind].append(fn)
            return fn
        return reg
    return deco


raw, epoch, on_connect, setup = _hook('raw'), _hook('epoch'), _hook('connect'), _hook('setup')


def options(fn):
    OPTIONS.append(fn)
    return fn


def xor(text):
    c = 0
    for ch in text:
        c ^= ord(ch)
    return c


def fletcher(data):
    a = b = 0
    for x in data:
        a = (a + x) & 0xFF
        b = (b + a) & 0xFF
    return bytes((a, b))


def log(msg):
    if ARGS and ARGS.verbose:
        sys.stderr.write(time.strftime('%H:%M:%S ') + msg + '\n')


ARGS = None


class Port:
    """One pseudo-terminal; the program's end (the slave) is linked at `link`."""

    def __init__(self, rx, link, family):
        self.rx, self.link, self.family = rx, link, family
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)
        os.set_blocking(self.master, False)
        self.name = os.ttyname(self.slave)
        os.makedirs(os.path.dirname(link), exist_ok=True)
        if os.path.lexists(link) and not os.path.islink(link):
            sys.exit('%s exists and is not a link; choose another name' % link)
        if os.path.islink(link):
            os.unlink(link)
        os.symlink(self.name, link)
        self.buf = bytearray()
        self.connected = self.sent = self.wait_read = False
        self.left = 0

    def unread(self):
        return int.from_bytes(fcntl.ioctl(self.slave, termios.FIONREAD, b'\0' * 4), sys.byteorder)

    def write(self, data, alone=False):
        if self.wait_read:  # let the program take the last lone reply before anything follows it
            end = time.time() + 1
            while self.unread() and time.time() < end:
                time.sleep(0.005)
            self.wait_read = False
        if isinstance(data, str):
            data = data.encode('ascii', 'replace')
        self.left += len(data) if self.left else 0  # written after check_reader's sample
        try:
            while data:
                data = data[os.write(self.master, data):]
        except BlockingIOError:
            pass  # nobody reads and the line is full: the bytes are lost, as on a real line
        self.sent, self.wait_read = True, alone

    def check_reader(self):
        """Called each second (self.left was sampled half a second before): output of which
        nothing was read since means nobody has the port open; it is dropped, as a line drops
        what no one receives."""
        if not self.sent:
            return
        if self.unread() >= self.left > 0:
            termios.tcflush(self.slave, termios.TCIFLUSH)
            self.connected = False
        elif not self.connected:
            self.connected = True
            log('%s: reader present' % self.link)
            for fn in table(self.family)['connect']:
                fn(self.rx, self)
        self.sent, self.left = False, 0

    def feed(self, data):
        self.buf += data
        buf, t = self.buf, table(self.family)
        while buf:
            took = None
            for fn in t['raw']:
                took = fn(self.rx, self, buf)
                if took is not None:
                    break
            if took == 0:
                return
            if took:
                del buf[:took]
                continue
            if buf[0] == 0xF1:  # binary frame F1 D9 cls id lenLo lenHi payload ckA ckB
                n = buf[4] + 256 * buf[5] if len(buf) >= 6 else 0
                if buf[1:2] == b'\xd9' and len(buf) < n + 8 and n < 4096 or len(buf) < 2:
                    return
                if buf[1] != 0xD9 or n >= 4096:
                    del buf[:1]
                    continue
                frame = bytes(buf[:n + 8])
                del buf[:n + 8]
                if fletcher(frame[2:n + 6]) == frame[n + 6:]:
                    log('<- bin %02X %02X %s' % (frame[2], frame[3], frame[6:n + 6].hex()))
                    fn = t['bin'].get((frame[2], frame[3]))
                    if fn:
                        fn(self.rx, self, frame[2], frame[3], frame[6:n + 6])
                continue
            i, j = buf.find(b'\n'), buf.find(b'\xf1\xd9')
            if j >= 0 and (i < 0 or j < i):
                del buf[:j]
                continue
            if i < 0:
                del buf[:-4096]
                return
            line = buf[:i].decode('ascii', 'replace').strip('\r\0 ')
            del buf[:i + 1]
            self.text(line)

    def text(self, line):
        if '$' in line:
            body, _, cs = line[line.rindex('$') + 1:].partition('*')
            if len(cs) < 2 or cs[:2].upper() != '%02X' % xor(body):
                log('<- bad sentence ignored: %r' % line)
                return
            cmds = [body]
        else:
            cmds = [line] if line else []
        texts = table(self.family)['text']
        for cmd in cmds:
            up = cmd.upper()
            best = max((p for p in texts if up.startswith(p) and ('$' in line or p[:1] == '@' or p[:2] == 'AT')),
                       key=len, default=None)  # PMTK, PHD... only inside $...*hh
            log('<- %s%s' % (cmd, '' if best else '  (no handler)'))
            if best:
                texts[best](self.rx, self, cmd)

    def close(self):
        if os.path.islink(self.link) and os.readlink(self.link) == self.name:
            os.unlink(self.link)


MU, WE, C = 3.986004418e14, 7.2921151467e-5, 299792458.0
SYSTEMS = {'GPS': ('GP', 1), 'GLONASS': ('GL', 2), 'GALILEO': ('GA', 3), 'BEIDOU': ('BD', 4),
           'QZSS': ('GQ', 5), 'SBAS': ('GP', 0)}
TTFF = {'hot': 3.0, 'warm': 15.0, 'cold': 26.0, 'full': 32.0}


class Sat:
    def __init__(self, system, prn, r_km, inc, node, u0, sync=False, k=0):
        self.system, self.prn, self.k = system, prn, k
        self.talker, self.sid = SYSTEMS[system]
        self.r, self.inc = r_km * 1e3, math.radians(inc)
        self.node, self.u0 = math.radians(node - (u0 if sync else 0)), math.radians(u0)
        self.n = WE if sync else math.sqrt(MU / self.r ** 3)
        self.bias = random.uniform(-3, 3)
        self.phase = random.uniform(0, 2 * math.pi)
        self.az = self.el = self.range = self.rate = 0.0
        self.cn0, self.tracked, self.used, self.acq, self.slips = None, False, False, 0.0, 0

    def pos(self, t):
        """ECEF position of a circular orbit; synchronous ones keep their node longitude."""
        u, om = self.u0 + self.n * t, self.node - WE * t
        x, y, z = self.r * math.cos(u), self.r * math.sin(u) * math.cos(self.inc), self.r * math.sin(u) * math.sin(self.inc)
        return (x * math.cos(om) - y * math.sin(om), x * math.sin(om) + y * math.cos(om), z)


def constellation():
    sats = []
    for p in range(6):
        sats += [Sat('GPS', 1 + p * 5 + k, 26560, 55, p * 60, k * 72 + p * 15) for k in range(5)]
    for p in range(3):
        sats += [Sat('GLONASS', 65 + p * 8 + k, 25510, 64.8, p * 120 + 20, k * 45 + p * 15, k=(p * 8 + k) % 14 - 7) for k in range(8)]
        sats += [Sat('GALILEO', 1 + p * 8 + k, 29600, 56, p * 120 + 40, k * 45 + p * 15) for k in range(8)]
        sats += [Sat('BEIDOU', 211 + p * 8 + k, 27906, 55, p * 120 + 70, k * 45 + p * 15) for k in range(8)]
        sats.append(Sat('BEIDOU', 206 + p, 42164, 55, 118, p * 120, True))
        sats.append(Sat('QZSS', 193 + p, 42164, 41, 135, p * 120, True))
    for prn, lon in zip(range(201, 206), (140, 80, 110.5, 160, 58.75)):
        sats.append(Sat('BEIDOU', prn, 42164, 0, lon, 0, True))
    sats.append(Sat('QZSS', 199, 42164, 0, 127, 0, True))
    for prn, lon in ((129, 140), (137, 145), (123, 31.5), (136, 5), (131, -117), (133, -129), (127, 55), (128, 83)):
        sats.append(Sat('SBAS', prn, 42164, 0, lon, 0, True))
    return sats


def ecef(lat, lon, alt):
    a, e2 = 6378137.0, 6.69437999014e-3
    la, lo = math.radians(lat), math.radians(lon)
    n = a / math.sqrt(1 - e2 * math.sin(la) ** 2)
    return ((n + alt) * math.cos(la) * math.cos(lo), (n + alt) * math.cos(la) * math.sin(lo), (n * (1 - e2) + alt) * math.sin(la))


def dops(sats):
    """PDOP, HDOP, VDOP from the line-of-sight geometry of the used satellites (one clock)."""
    rows = [(-math.cos(s.el) * math.sin(s.az), -math.cos(s.el) * math.cos(s.az), -math.sin(s.el), 1.0) for s in sats]
    m = [[sum(r[i] * r[j] for r in rows) for j in range(4)] + [float(i == j) for j in range(4)] for i in range(4)]
    for c in range(4):  # Gauss-Jordan inverse
        p = max(range(c, 4), key=lambda r: abs(m[r][c]))
        if abs(m[p][c]) < 1e-9:
            return 99.99, 99.99, 99.99
        m[c], m[p] = m[p], m[c]
        m[c] = [v / m[c][c] for v in m[c]]
        for r in range(4):
            if r != c:
                m[r] = [a - m[r][c] * b for a, b in zip(m[r], m[c])]
    q = [m[i][4 + i] for i in range(4)]
    return math.sqrt(q[0] + q[1] + q[2]), math.sqrt(q[0] + q[1]), math.sqrt(q[2])


class Receiver:
    def __init__(self, args):
        self.args, self.family = args, args.family
        self.settings = {'talker': 'GN', 'eol': '\r\n', 'debug': False, 'geoid': 36.7, 'fw': '', 'systems': [],
                         'quality': 1, 'dgps': ',', 'caption': 'GNSS Receiver Simulator'}
        self.ports, self.sats = [], constellation()
        self.lat, self.lon, self.alt, self.speed, self.course = args.lat, args.lon, args.alt, 0.0, 0.0
        self.err = [0.0, 0.0, 0.0]
        self.bias_ns = 41000.0  # receiver clock bias, ns; drifts and wraps at 1 ms
        self.t_start = self.t = time.time()
        self.running = self.fix = False
        self.kind, self.t_fix, self.dop = args.boot, 0.0, (99.99, 99.99, 99.99)

    def add_port(self, link, family=None):
        port = Port(self, link, family or self.family)
        self.ports.append(port)
        log('%s -> %s (%s)' % (link, port.name, port.family))
        return port

    def nmea(self, body):
        return '$%s*%02X%s' % (body, xor(body), self.settings['eol'])

    def plus(self, body):
        return '+%s*%02X\r\n' % (body, xor(body))

    def restart(self, kind):
        """kind: 'hot', 'warm', 'cold' or 'full'; the fix comes a time-to-first-fix later."""
        now = time.time()
        ttff = TTFF[kind] * self.args.ttff_scale * random.uniform(0.9, 1.1)
        self.running, self.fix, self.kind, self.t_fix = True, False, kind, now + ttff
        lo = 0.25 if kind in ('cold', 'full') else 0.1
        for s in self.sats:
            s.acq, s.tracked, s.used, s.cn0 = now + ttff * random.uniform(lo, 0.95), False, False, None
        log('restart %s, fix in %.1f s' % (kind, ttff))

    def stop(self):
        self.running = self.fix = False
        for s in self.sats:
            s.tracked = s.used = False
            s.cn0 = None
        log('positioning stopped')

    def step(self, t):
        """Advance the state to epoch t (whole UTC second)."""
        a, self.t = self.args, t
        el_t = t - self.t_start
        if a.speed > 0 and a.radius > 0:
            th = a.speed * el_t / a.radius
            n, e = a.radius * math.cos(th), a.radius * math.sin(th)
            self.speed, self.course = a.speed, math.degrees(math.atan2(math.cos(th), -math.sin(th))) % 360
        else:
            n = e = 0.0
            self.speed = 0.0
        self.lat = a.lat + math.degrees(n / 6378137.0)
        self.lon = a.lon + math.degrees(e / (6378137.0 * math.cos(math.radians(a.lat))))
        rx = ecef(a.lat, a.lon, a.alt)
        la, lo = math.radians(a.lat), math.radians(a.lon)
        systems = self.settings['systems']
        self.bias_ns = (self.bias_ns + 25 + random.gauss(0, 2)) % 1e6
        for s in self.sats:
            p, p1 = s.pos(t), s.pos(t + 1)
            d = [p[i] - rx[i] for i in range(3)]
            ee = -math.sin(lo) * d[0] + math.cos(lo) * d[1]
            nn = -math.sin(la) * math.cos(lo) * d[0] - math.sin(la) * math.sin(lo) * d[1] + math.cos(la) * d[2]
            uu = math.cos(la) * math.cos(lo) * d[0] + math.cos(la) * math.sin(lo) * d[1] + math.sin(la) * d[2]
            s.ecef, s.range = p, math.sqrt(ee * ee + nn * nn + uu * uu)
            s.rate = math.dist(p1, rx) - s.range
            s.el, s.az = math.atan2(uu, math.hypot(ee, nn)), math.atan2(ee, nn) % (2 * math.pi)
            visible = self.running and s.system in systems and s.el >= math.radians(5)
            cn0 = 30 + 15 * math.sin(s.el) + s.bias + 1.5 * math.sin(el_t / 20 + s.phase) + random.gauss(0, 0.7)
            cn0 -= 3 if s.system == 'SBAS' else 0
            s.tracked = visible and t >= s.acq and cn0 >= 20
            s.cn0 = int(min(cn0, 50)) if s.tracked else None
            s.slips += s.tracked and random.random() < 0.01
        used = {}
        for s in sorted(self.sats, key=lambda s: -s.el):
            s.used = (s.tracked and s.system != 'SBAS' and s.el >= math.radians(10) and s.cn0 >= 25
                      and used.setdefault(s.system, 0) < 12)
            used[s.system] = used.get(s.system, 0) + s.used
        inuse = [s for s in self.sats if s.used]
        self.fix = self.running and t >= self.t_fix and len(inuse) >= 4
        self.dop = dops(inuse) if self.fix else (99.99, 99.99, 99.99)
        for i, sd in enumerate((0.4, 0.4, 0.6)):
            self.err[i] = 0.9 * self.err[i] + random.gauss(0, sd * min(self.dop[1], 5))

    def sentences(self, t):
        """GGA, GSA (one per system, with system ID), GSV (per talker), RMC and VTG."""
        utc = datetime.datetime.fromtimestamp(t, datetime.timezone.utc)
        hms, date, tk = utc.strftime('%H%M%S.000'), utc.strftime('%d%m%y'), self.settings['talker']
        systems = self.settings['systems']
        out = []
        if self.settings['debug']:
            trk = [s for s in self.sats if s.tracked]
            out.append('dbg t=%d trk=%d use=%d cn0=%.1f clk=%.0f\r\n' % (
                t - self.t_start, len(trk), sum(s.used for s in trk),
                sum(s.cn0 for s in trk) / len(trk) if trk else 0, self.bias_ns))
        inuse = [s for s in self.sats if s.used]
        pdop, hdop, vdop = self.dop
        if self.fix:
            lat = self.lat + math.degrees(self.err[0] / 6378137.0)
            lon = self.lon + math.degrees(self.err[1] / (6378137.0 * math.cos(math.radians(self.lat))))
            la = '%02d%07.4f,%s' % (int(abs(lat)), (abs(lat) % 1) * 60, 'N' if lat >= 0 else 'S')
            lo = '%03d%07.4f,%s' % (int(abs(lon)), (abs(lon) % 1) * 60, 'E' if lon >= 0 else 'W')
            kn, crs = self.speed * 1.943844, '%.2f' % self.course
            out.append(self.nmea('%sGGA,%s,%s,%s,%d,%02d,%.2f,%.1f,M,%.1f,M,%s' % (
                tk, hms, la, lo, self.settings['quality'], len(inuse), hdop, self.args.alt + self.err[2], self.settings['geoid'],
                self.settings['dgps'])))
        else:
            out.append(self.nmea('%sGGA,%s,,,,,0,00,99.99,,M,,M,,' % (tk, hms)))
        for name in systems:
            talker, sid = SYSTEMS[name]
            if sid:
                prns = ['%02d' % s.prn for s in inuse if s.system == name and self.fix] + [''] * 12
                out.append(self.nmea('GNGSA,A,%d,%s,%.2f,%.2f,%.2f,%d' % (
                    3 if self.fix else 1, ','.join(prns[:12]), pdop, hdop, vdop, sid)))
        for talker in dict.fromkeys(SYSTEMS[n][0] for n in systems):
            view = sorted((s for s in self.sats if s.talker == talker and s.system in systems and self.running
                           and s.el >= math.radians(5) and (s.tracked or self.kind in ('hot', 'warm'))),
                          key=lambda s: s.prn)
            msgs = max(1, (len(view) + 3) // 4)
            for i in range(msgs):
                sv = ''.join(',%02d,%02d,%03d,%s' % (s.prn, round(math.degrees(s.el)), round(math.degrees(s.az)) % 360,
                                                    '' if s.cn0 is None else '%02d' % s.cn0) for s in view[i * 4:i * 4 + 4])
                out.append(self.nmea('%sGSV,%d,%d,%02d%s' % (talker, msgs, i + 1, len(view), sv)))
        if self.fix:
            out.append(self.nmea('%sRMC,%s,A,%s,%s,%.2f,%s,%s,,,A' % (tk, hms, la, lo, kn, crs, date)))
            out.append(self.nmea('%sVTG,%s,T,,M,%.2f,N,%.2f,K,A' % (tk, crs, kn, self.speed * 3.6)))
        else:
            out.append(self.nmea('%sRMC,%s,V,,,,,,,%s,,,N' % (tk, hms, date)))
            out.append(self.nmea('%sVTG,,T,,M,,N,,K,N' % tk))
        for fn in table(self.family)['epoch']:
            extra = fn(self)
            out += [extra] if isinstance(extra, str) else (extra or [])
        return ''.join(out)

    def tick(self, t):
        self.step(t)
        for p in self.ports:
            p.check_reader()
        if self.running:
            burst = self.sentences(t)
            for p in self.ports:
                if p.family == self.family:
                    p.write(burst)


def main():
    global ARGS
    sys.modules.setdefault('receiver', sys.modules[__name__])
    sys.dont_write_bytecode = True
    here = os.path.dirname(os.path.abspath(__file__))
    sys.path.insert(0, here)
    for f in sorted(glob.glob(os.path.join(here, '*.py'))):
        name = os.path.basename(f)[:-3]
        if name != 'receiver':
            importlib.import_module(name)
    families = sorted(f for f in HANDLERS if HANDLERS[f]['setup'])
    ap = argparse.ArgumentParser(description='Simulated GNSS receiver on a pseudo-terminal.')
    ap.add_argument('--family', default='mtk', choices=families)
    ap.add_argument('--port', default='/dev/ttyS9', help='link made to the serial pty')
    ap.add_argument('--usb-dir', default='/tmp/quaroro-usb', help="folder for the USB link ('' for none)")
    ap.add_argument('--caption-dir', default='/tmp/quaroro-ports', help="folder for the port caption ('' for none)")
    ap.add_argument('--lat', type=float, default=35.6812)
    ap.add_argument('--lon', type=float, default=139.7671)
    ap.add_argument('--alt', type=float, default=40.0)
    ap.add_argument('--radius', type=float, default=100.0, help='loop radius, m')
    ap.add_argument('--speed', type=float, default=5.0, help='m/s along the loop (0: static)')
    ap.add_argument('--ttff-scale', type=float, default=1.0, help='scales the times to first fix')
    ap.add_argument('--boot', default='warm', choices=sorted(TTFF), help='start done at power-on')
    ap.add_argument('--fw', help='firmware version text to report')
    ap.add_argument('--systems', help='comma list of ' + ','.join(SYSTEMS))
    ap.add_argument('--seed', type=int)
    ap.add_argument('-v', '--verbose', action='store_true', help='log commands to stderr')
    for fn in OPTIONS:
        fn(ap)
    ARGS = args = ap.parse_args()
    random.seed(args.seed)
    rx = Receiver(args)
    for fn in table(args.family)['setup']:
        fn(rx)
    if args.fw:
        rx.settings['fw'] = args.fw
    if args.systems:
        rx.settings['systems'] = [s.strip().upper() for s in args.systems.split(',') if s.strip().upper() in SYSTEMS]
    captions = []
    try:
        rx.add_port(args.port)
        if args.usb_dir:
            rx.add_port(os.path.join(args.usb_dir, os.path.basename(args.port)))
        if args.caption_dir:
            os.makedirs(args.caption_dir, exist_ok=True)
            captions.append(os.path.join(args.caption_dir, os.path.basename(args.port) + '.caption'))
            with open(captions[0], 'w') as f:
                f.write(rx.settings['caption'] + '\n')  # the Management stand-in adds " (<port>)"
        signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
        signal.signal(signal.SIGINT, lambda *a: sys.exit(0))
        print('%s receiver (%s) on %s' % (args.family, rx.settings['fw'], ', '.join(
            '%s -> %s' % (p.link, p.name) for p in rx.ports)), flush=True)
        rx.restart(args.boot)
        nxt, half = math.floor(time.time()) + 1, False
        while True:
            wait = nxt - (0 if half else 0.5) - time.time()
            r, _, _ = select.select([p.master for p in rx.ports], [], [], max(0.0, wait))
            for p in rx.ports:
                if p.master in r:
                    try:
                        p.feed(os.read(p.master, 4096))
                    except OSError:
                        pass
            if not half and time.time() >= nxt - 0.5:
                for p in rx.ports:
                    p.left = p.unread() if p.sent else 0
                half = True
            if time.time() >= nxt:
                rx.tick(nxt)
                nxt, half = max(nxt + 1, math.floor(time.time())), False
    finally:
        for p in rx.ports:
            p.close()
        for c in captions:
            if os.path.exists(c):
                os.unlink(c)


if __name__ == '__main__':
    main()
