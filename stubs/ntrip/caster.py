#!/usr/bin/env python3
# Stands in for an NTRIP caster (a server we cannot use here) on 127.0.0.1: one mount point guarded by HTTP Basic
# authentication; a good request gets "ICY 200 OK" and then, each second, RTCM 3 frames built from the base
# station position given: 1005 (station coordinates) and 1001 (GPS L1 observations of the simulated receiver's
# constellation, stubs/receiver). A wrong mount point gets the source table, wrong credentials 401. Python 3 stdlib.
import argparse, base64, math, os, select, signal, socketserver, sys, time

sys.path.insert(0, os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'receiver'))
sys.dont_write_bytecode = True
from receiver import constellation, ecef  # noqa: E402
from rtcm import crc24q  # noqa: E402

LIGHT_MS = 299792.458  # m


def pack(fields):
    """Big-endian bit fields (width, value), zero-padded to whole bytes; negative values as two's complement."""
    v = n = 0
    for width, value in fields:
        v, n = v << width | value & ((1 << width) - 1), n + width
    return (v << -n % 8).to_bytes((n + 7) // 8, 'big')


def frame(msg):
    head = bytes((0xD3, len(msg) >> 8, len(msg) & 0xFF)) + msg
    return head + crc24q(head).to_bytes(3, 'big')


class Base:
    def __init__(self, a):
        self.a, self.xyz, self.t0 = a, ecef(a.lat, a.lon, a.alt), time.time()
        self.gps = [s for s in constellation() if s.system == 'GPS']

    def msg1005(self):
        x, y, z = (round(c * 1e4) for c in self.xyz)
        return pack([(12, 1005), (12, self.a.station), (6, 0), (1, 1), (1, 0), (1, 0), (1, 0), (38, x),
                     (1, 0), (1, 0), (38, y), (2, 0), (38, z)])

    def msg1001(self, t):
        """GPS L1 code and phase ranges of the satellites 10 degrees or more above the base, with delays
        modelled from elevation (troposphere, and ionosphere, which delays code and advances phase)."""
        la, lo = math.radians(self.a.lat), math.radians(self.a.lon)
        up = (math.cos(la) * math.cos(lo), math.cos(la) * math.sin(lo), math.sin(la))
        obs = []
        for s in self.gps:
            d = [p - b for p, b in zip(s.pos(t), self.xyz)]
            rng = math.sqrt(sum(c * c for c in d))
            el = math.asin(sum(u * c for u, c in zip(up, d)) / rng)
            if el >= math.radians(10) and len(obs) < 31:
                iono = 4.0 / math.sin(el + 0.2)
                code = rng + 2.3 / math.sin(el) + iono
                obs.append([(6, s.prn), (1, 0), (24, round(code % LIGHT_MS / 0.02)), (20, round(-2 * iono / 0.0005)),
                            (7, min(int(t - self.t0), 23))])
        tow = int((t + 18 - 315964800) % 604800 * 1000)
        return pack([(12, 1001), (12, self.a.station), (30, tow), (1, 0), (5, len(obs)), (1, 0), (3, 0)] + sum(obs, []))

    def frames(self, t):
        return frame(self.msg1005()) + frame(self.msg1001(t))


class Client(socketserver.StreamRequestHandler):
    def handle(self):
        a = ARGS
        head = []
        while len(head) < 50:
            line = self.rfile.readline(2048).decode('latin-1').strip()
            if not line:
                break
            head.append(line)
        req = (head or [''])[0].split()
        auth = [h.split(':', 1)[1].strip() for h in head[1:] if h.lower().startswith('authorization:')]
        good = 'Basic ' + base64.b64encode(('%s:%s' % (a.user, a.password)).encode()).decode()
        log('%s %s' % (self.client_address[0], ' '.join(req[:2])))
        if len(req) < 2 or req[0] != 'GET' or req[1] != '/' + a.mount:
            table = ('STR;%s;QuaroRo base;RTCM 3.2;1005(1),1001(1);1;GPS;QuaroRo;;%.2f;%.2f;1;0;caster.py;none;B;N;2400;\r\n'
                     'ENDSOURCETABLE\r\n' % (a.mount, a.lat, a.lon))
            self.wfile.write(('SOURCETABLE 200 OK\r\nServer: NTRIP QuaroRo caster\r\nContent-Type: text/plain\r\n'
                              'Content-Length: %d\r\n\r\n%s' % (len(table), table)).encode())
        elif auth != [good]:
            self.wfile.write(('HTTP/1.0 401 Unauthorized\r\nServer: NTRIP QuaroRo caster\r\n'
                              'WWW-Authenticate: Basic realm="/%s"\r\nConnection: close\r\n\r\n' % a.mount).encode())
        else:
            self.wfile.write(b'ICY 200 OK\r\n')
            self.stream()

    def stream(self):
        sock, t = self.request, math.floor(time.time())
        while True:
            try:
                sock.sendall(BASE.frames(t))
            except OSError:
                return
            t += 1
            while time.time() < t:
                if select.select([sock], [], [], max(0.0, t - time.time()))[0]:
                    data = sock.recv(4096)
                    if not data:
                        return
                    log('%s: %s' % (self.client_address[0], data.decode('latin-1').strip()))


def log(msg):
    if ARGS.verbose:
        sys.stderr.write(time.strftime('%H:%M:%S ') + msg + '\n')


if __name__ == '__main__':
    ap = argparse.ArgumentParser(description='NTRIP caster stand-in on 127.0.0.1 streaming RTCM 3.')
    ap.add_argument('--port', type=int, default=2101)
    ap.add_argument('--mount', default='QUARORO', help='mount point')
    ap.add_argument('--user', default='user')
    ap.add_argument('--password', default='pass')
    ap.add_argument('--lat', type=float, default=35.6812, help='base station latitude, degrees')
    ap.add_argument('--lon', type=float, default=139.7671, help='base station longitude, degrees')
    ap.add_argument('--alt', type=float, default=40.0, help='base station height, m')
    ap.add_argument('--station', type=int, default=1, help='reference station ID (0-4095)')
    ap.add_argument('-v', '--verbose', action='store_true', help='log requests and GGA to stderr')
    ARGS = ap.parse_args()
    BASE = Base(ARGS)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    with socketserver.ThreadingTCPServer(('127.0.0.1', ARGS.port), Client) as server:
        print('NTRIP caster on 127.0.0.1:%d, mount point /%s' % (ARGS.port, ARGS.mount), flush=True)
        server.serve_forever()
