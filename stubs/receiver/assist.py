# Stands in for a GNSS receiver on a serial port: taking assistance data as the receivers do, for the
# program's AGNSS forms: MTK EPO in MTK binary mode, Allystar ephemeris frames, the Sony SDK
# firmware's AT+GNSSLLE transfer and expiration query. Layouts of the data: stubs/ftp/make_data.py.
import datetime, random, time
from functools import reduce
from receiver import TTFF, binary, command, fletcher, log, raw
from allystar import frame

GPS_EPOCH, LEAP, BDS_WEEKS, BDS_SECONDS = 315964800, 18, 1356, 14
MTK_BIN = 'mtk binary'  # an MTK port after PMTK253,1: binary packets in, no NMEA out


def gps_now():
    return time.time() - GPS_EPOCH + LEAP


@command('mtk', 'PMTK253')
def binary_mode(rx, port, cmd):
    if cmd.split(',')[1:2] == ['1']:
        port.family = MTK_BIN
        log('%s: MTK binary mode' % port.link)


def mtk_packet(mid, data):
    body = (9 + len(data)).to_bytes(2, 'little') + mid.to_bytes(2, 'little') + data
    return b'\x04\x24' + body + bytes((reduce(lambda a, b: a ^ b, body),)) + b'\r\n'


@raw(MTK_BIN)
def mtk_binary(rx, port, buf):
    """04 24, length of the whole packet (2), ID (2), data, XOR of length to data, CR LF.
    ID 722 / 723: EPO of type I / II, data = sequence (2) and three 60- / 72-byte records, each
    answered with ID 2 (sequence, status 1 accepted / 0 refused). ID 253 with mode 0: back to NMEA."""
    if buf[:2] != b'\x04\x24':
        return 0 if buf == b'\x04' else 1
    if len(buf) < 4:
        return 0
    n = buf[2] | buf[3] << 8
    if not 12 <= n <= 256:
        return 1
    if len(buf) < n:
        return 0
    pkt = bytes(buf[:n])
    if reduce(lambda a, b: a ^ b, pkt[2:n - 3]) != pkt[n - 3] or pkt[n - 2:] != b'\r\n':
        log('<- MTK packet with a bad checksum dropped')
        return n
    mid, data = pkt[4] | pkt[5] << 8, pkt[6:n - 3]
    if mid == 253 and data[:1] == b'\0':
        port.family = 'mtk'
        log('%s: NMEA mode' % port.link)
    elif mid in (722, 723):
        size, hour = (60 if mid == 722 else 72), gps_now() // 3600
        recs = [data[i:i + size] for i in range(2, len(data), size)]
        # Each record holds the GPS hour its 6-hour set starts at; sets over or more than 30 days
        # ahead are refused. Zero records fill the last packet and the end packet (sequence FFFF).
        ok = all(hour - 6 < int.from_bytes(r[:3], 'little') <= hour + 30 * 24 for r in recs if any(r))
        log('<- EPO %s %d %s' % ('I' if mid == 722 else 'II', data[0] | data[1] << 8, 'accepted' if ok else 'refused'))
        port.write(mtk_packet(2, data[:2] + bytes((ok,))))
    return n


def assisted(rx, sats):
    """Satellites given valid ephemeris while a start runs are acquired at once and the fix comes
    as after a hot start."""
    now = time.time()
    if rx.running and not rx.fix and sats:
        for s in sats:
            s.acq = min(s.acq, now + random.uniform(0.5, 1.5) * rx.args.ttff_scale)
        rx.t_fix = min(rx.t_fix, now + TTFF['hot'] * rx.args.ttff_scale * random.uniform(0.9, 1.1))


@binary('allystar', 0x0B, 0x32)
@binary('allystar', 0x0B, 0x33)
def ephemeris(rx, port, cls, mid, payload):
    """65-byte GPS or 92-byte BeiDou messages: PRN, week (2), time of ephemeris (4); valid within
    four hours of it."""
    size, system, prn0 = (65, 'GPS', 0) if mid == 0x32 else (92, 'BEIDOU', 200)
    now = gps_now() - (0 if mid == 0x32 else BDS_WEEKS * 604800 + BDS_SECONDS)
    good = set()
    for m in (payload[i:i + size] for i in range(0, len(payload) - size + 1, size)):
        if abs(int.from_bytes(m[1:3], 'little') * 604800 + int.from_bytes(m[3:7], 'little') - now) <= 4 * 3600:
            good.add(m[0] + prn0)
    assisted(rx, [s for s in rx.sats if s.system == system and s.prn in good])
    log('<- %s ephemeris for %s' % (system, sorted(good)))
    port.write(frame(0x05, 0x01, bytes((cls, mid))))


def lle_check(data):
    """CEP_LLE.DAT: "CEP1", start (GPS s, 4), hours (2), record count (2), 64-byte records, Fletcher
    checksum (2). Returns the end of validity in Unix seconds, or None for a bad or expired file."""
    if len(data) < 14 or data[:4] != b'CEP1' or len(data) != 14 + 64 * int.from_bytes(data[10:12], 'little'):
        return None
    if fletcher(data[:-2]) != data[-2:]:
        return None
    start = int.from_bytes(data[4:8], 'little') + GPS_EPOCH - LEAP
    end = start + 3600 * int.from_bytes(data[8:10], 'little')
    return end if start <= time.time() + 86400 and end > time.time() else None


@command('sonysdk', 'AT+GNSSLLE')
def lle(rx, port, cmd):
    """=0 starts a transfer, =1,<hex> adds data, =2 ends and checks it; ? gives the expiration date."""
    arg = cmd[len('AT+GNSSLLE'):].strip()
    if arg == '?':
        end = rx.settings.get('lle_end')
        if end and end > time.time():
            body = datetime.datetime.fromtimestamp(end, datetime.timezone.utc).strftime('GNSSLLE,1,%Y/%m/%d,%H:%M:%S')
        else:
            body = 'GNSSLLE,0,,'
        port.write(rx.plus(body), alone=True)
        return
    op, _, data = arg.lstrip('=').partition(',')
    ok = True
    if op == '0':
        port.lle = bytearray()
    elif op == '1' and hasattr(port, 'lle'):
        try:
            port.lle += bytes.fromhex(data)
        except ValueError:
            ok = False
    elif op == '2' and hasattr(port, 'lle'):
        end = lle_check(bytes(port.lle))
        ok = end is not None
        if ok:
            rx.settings['lle_end'] = end
        log('<- LLE data of %d bytes %s' % (len(port.lle), 'accepted' if ok else 'refused'))
    else:
        ok = False
    port.write(rx.plus('GNSSLLE,' + ('OK' if ok else 'ERR')), alone=True)
