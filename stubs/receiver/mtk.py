# Stands in for a GNSS receiver on a serial port: the MediaTek (MTK, XA/XM11xx) family's commands
# (PMTK605 version, PMTK101-104 restarts, PMTK299 debug, PGCMD,60 raw measurement output).
import math
from receiver import C, command, epoch, setup

F = 'mtk'


@setup(F)
def _setup(rx):
    rx.settings.update(talker='GP', fw='AXN_5.1.7_3333_18011600,0000,XA1110,1.0', raw=False,
                       systems=['GPS', 'GLONASS', 'GALILEO', 'QZSS', 'SBAS'])


@command(F, 'PMTK605')
def version(rx, port, cmd):
    port.write(rx.nmea('PMTK705,' + rx.settings['fw']))


@command(F, 'PMTK101', 'PMTK102', 'PMTK103', 'PMTK104')
def restart(rx, port, cmd):
    rx.restart({'1': 'hot', '2': 'warm', '3': 'cold', '4': 'full'}[cmd[6]])
    port.write(rx.nmea('PMTK011,MTKGPS') + rx.nmea('PMTK010,001'))


@command(F, 'PMTK299')
def debug(rx, port, cmd):
    rx.settings['debug'] = cmd.split(',')[1:2] == ['1']
    port.write(rx.nmea('PMTK001,299,3'))


@command(F, 'PGCMD,60')
def raw_output(rx, port, cmd):
    f = cmd.split(',')
    rx.settings['raw'] = len(f) > 3 and f[3] != '-1'


@epoch(F)
def raw_sentences(rx):
    """PMTKCHL per tracked satellite, PMTKGRP (clock) and PMTKVNED (velocity) from the simulation."""
    if not rx.settings['raw']:
        return None
    t = rx.t
    ms = int((t - rx.t_start) * 1000)
    bias = rx.bias_ns * 1e-9 * C
    out = []
    for s in rx.sats:
        if s.tracked:
            lam = C / (1602e6 + s.k * 0.5625e6) if s.system == 'GLONASS' else C / 1575.42e6
            iono = 4.0 / math.sin(s.el + 0.2)
            out.append(rx.nmea('PMTKCHL,%d,%d,%.3f,%.3f,%.3f,%d,%d,%.2f,%.2f,%.2f,%d,%d,%.2f,1,0' % (
                s.sid, s.prn, s.range + bias + iono, (s.range + bias - iono) / lam, -s.rate / lam, s.slips, s.cn0,
                s.ecef[0], s.ecef[1], s.ecef[2], s.k if s.system == 'GLONASS' else 0, (t // 7200 + s.prn) % 256, iono)))
    gps = t + 18 - 315964800
    out.append(rx.nmea('PMTKGRP,%d,%.3f,%d,%d,18,%d,%d,%d' % (
        ms, gps % 604800, gps // 604800, 1 if rx.fix else 0, rx.bias_ns, 25, 0)))
    c = math.radians(rx.course)
    out.append(rx.nmea('PMTKVNED,%d,%.3f,%.3f,%.3f,%.3f,%.3f' % (
        ms, rx.speed * math.cos(c), rx.speed * math.sin(c), 0.0, rx.speed, rx.speed)))
    return out
