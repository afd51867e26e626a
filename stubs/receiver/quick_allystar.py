# Stands in for a GNSS receiver on a serial port: the Allystar (XM/XA12xx) configuration commands the
# Quick Command panel sends ($PHD,06,xx / $PHD,0A,20): queries are answered from the receiver's state as
# "$PHD,cls,id,<types>,,<values>", settings change that state and are acknowledged "$PHD,05,01,BB,,cls,id"
# ("05,00" when refused). The PVT log is kept in 32 flash sectors and read back one sector per query.
import copy, datetime, random, threading
from receiver import command, epoch, setup

F = 'allystar'
BITS = {'GPS': 1, 'GLONASS': 2, 'BEIDOU': 4, 'GALILEO': 16, 'QZSS': 32, 'SBAS': 64}
SBAS = (137, 127, 128, 120, 123, 135, 138, 140, 125, 141)
MSGS = ('GGA', 'GLL', 'GSA', 'GRS', 'GSV', 'RMC', 'VTG', 'ZDA', 'GST')
GROUPS = {1: ('baud',), 2: ('rates',), 4: ('systems', 'nmea_ver', 'sbas', 'jam', 'pps')}
PER_SECTOR = 32


@setup(F)
def _setup(rx):
    s = rx.settings
    s.update(serial='%010d' % random.randrange(10 ** 10), nmea_ver=3, baud=115200, sbas=[1] * len(SBAS),
             jam=['0022', 30], pps=[1000000, 50, 100000, 1, 13, 1], rates=[1, 0, 1, 0, 1, 1, 1, 0, 0],
             pvt=[0, 1, 0], flash=[[] for _ in range(32)], sector=0, epochs=0)
    s['saved'] = {k: copy.deepcopy(s[k]) for g in GROUPS.values() for k in g}
    s['defaults'] = copy.deepcopy(s['saved'])
    sentences = rx.sentences

    def rated(t):  # message rate: a sentence goes out every <rate> epochs, never at rate 0
        s['epochs'] += 1
        lines = sentences(t).splitlines(True)
        return ''.join(l for l in lines if l[3:6] not in MSGS or s['rates'][MSGS.index(l[3:6])]
                       and s['epochs'] % s['rates'][MSGS.index(l[3:6])] == 0)
    rx.sentences = rated


def reply(rx, port, cmd, types, *values):
    port.write(rx.nmea(','.join(['PHD', cmd[4:6], cmd[7:9], types, ''] + [str(v) for v in values])))


def config(fn):
    """Query (field 4 is the reply's types) or setting (field 4 "BB"); a command that does not parse is refused."""
    def handle(rx, port, cmd):
        f = cmd.split(',')
        setting = len(f) > 4 and f[4] == 'BB'
        try:
            fn(rx, port, cmd, f[5:] if setting else None)
        except (ValueError, IndexError, KeyError):
            return port.write(rx.nmea('PHD,05,00,BB,,%s,%s' % (f[1], f[2])))
        if setting:
            port.write(rx.nmea('PHD,05,01,BB,,%s,%s' % (f[1], f[2])))
    return handle


@command(F, 'PHD,06,0C')
@config
def search_mode(rx, port, cmd, v):
    if v is None:
        return reply(rx, port, cmd, 'T', sum(BITS[n] for n in rx.settings['systems']))
    mode = int(v[0])
    rx.settings['systems'] = [n for n, b in BITS.items() if mode & b]


@command(F, 'PHD,06,43')
@config
def nmea_version(rx, port, cmd, v):
    if v is None:
        return reply(rx, port, cmd, 'U', rx.settings['nmea_ver'])
    rx.settings['nmea_ver'] = {'1': 1, '2': 2, '3': 3}[v[0]]


@command(F, 'PHD,06,00')
@config
def baud_rate(rx, port, cmd, v):
    rx.settings['baud'] = int(v[4])


@command(F, 'PHD,06,0E')
@config
def sbas(rx, port, cmd, v):
    if v is None:
        return reply(rx, port, cmd, 'U' * 20, *[x for p, f in zip(SBAS, rx.settings['sbas']) for x in (p, f)])
    flags = dict(zip(map(int, v[0::2]), map(int, v[1::2])))
    rx.settings['sbas'] = [flags.get(p, f) for p, f in zip(SBAS, rx.settings['sbas'])]


@command(F, 'PHD,06,41')
@config
def power_save(rx, port, cmd, v):
    ms, action = int(v[0]), int(v[1])
    if action not in (0, 1, 3):
        raise ValueError(action)
    rx.stop()
    if rx.settings.get('wake'):
        rx.settings['wake'].cancel()
    if ms:  # woken by its timer; 0 sleeps until a Module Startup command
        rx.settings['wake'] = threading.Timer(ms / 1000.0, rx.restart, ('hot' if action == 0 else 'warm',))
        rx.settings['wake'].daemon = True
        rx.settings['wake'].start()


@command(F, 'PHD,0A,20')
def serial_number(rx, port, cmd):
    reply(rx, port, cmd, 'A', rx.settings['serial'])


@command(F, 'PHD,06,15')
@config
def anti_jamming(rx, port, cmd, v):
    if v is None:
        return reply(rx, port, cmd, 'HU', *rx.settings['jam'])
    if v[0] not in ('0000', '0002', '0020', '0022') or not 0 <= int(v[1]) < 256:
        raise ValueError(v)
    rx.settings['jam'] = [v[0], int(v[1])]


@command(F, 'PHD,06,07')
@config
def pps(rx, port, cmd, v):
    if v is None:
        return reply(rx, port, cmd, 'TITUU', *rx.settings['pps'][:5])
    rx.settings['pps'] = [int(v[i]) for i in range(6)]


@command(F, 'PHD,06,01')
@config
def message_rate(rx, port, cmd, v):
    if v is None:
        f = cmd.split(',')
        return reply(rx, port, cmd, 'BUU', f[5], f[6], rx.settings['rates'][int(f[6])])
    rate = int(v[2])
    if v[0] != 'F0' or not 0 <= rate <= 100:
        raise ValueError(v)
    rx.settings['rates'][int(v[1])] = rate


@command(F, 'PHD,06,09')
@config
def save_load_reset(rx, port, cmd, v):
    s, action, mask = rx.settings, int(v[0]), int(v[1])
    for key in (k for bit, keys in GROUPS.items() if mask & bit for k in keys):
        if action == 0:
            s['saved'][key] = copy.deepcopy(s[key])
        elif action == 1:
            s[key] = copy.deepcopy(s['saved'][key])
        elif action == 2:
            s[key] = copy.deepcopy(s['defaults'][key])
            s['saved'][key] = copy.deepcopy(s['defaults'][key])
        else:
            raise ValueError(action)


@command(F, 'PHD,06,B0')
@config
def pvt_log(rx, port, cmd, v):
    s = rx.settings
    if v is None:  # read one sector: its records, or one erased (65535) record when it holds none
        records = s['flash'][int(cmd.split(',')[5])] or [(65535,) * 10]
        return port.write(''.join(rx.nmea('PHD,06,B0,NNNNTTFFFF,,' + ','.join(map(str, r))) for r in records))
    mode, period, once = int(v[0]), int(v[1]), int(v[2])
    if mode not in (0, 1, 2) or not 1 <= period <= 3600:
        raise ValueError(v)
    s['pvt'] = [mode, period, once]
    if mode == 2:
        s['flash'], s['sector'] = [[] for _ in range(32)], 0


@epoch(F)
def log_position(rx):
    """Writes a record each <period> s while logging with a fix; a full flash starts over at sector 0
    when Repeat Save was chosen (last field 0), else logging stops."""
    s = rx.settings
    mode, period, once = s['pvt']
    if mode != 1 or not rx.fix or int(rx.t) % period:
        return
    if len(s['flash'][s['sector']]) == PER_SECTOR:
        if s['sector'] == 31 and once:
            return
        s['sector'] = (s['sector'] + 1) % 32
        s['flash'][s['sector']] = []
    t = datetime.datetime.fromtimestamp(rx.t, datetime.timezone.utc)
    s['flash'][s['sector']].append((t.month, t.day, t.hour, t.minute, t.second * 10, t.year, '%.6f' % rx.lon,
                                    '%.6f' % rx.lat, '%.1f' % (rx.args.alt + rx.err[2]), '%.2f' % rx.speed))
