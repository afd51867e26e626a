# Stands in for a GNSS receiver on a serial port: the Sony receivers' raw measurement sentence
# ($PSWIRAW, one per tracked satellite) and dead-reckoning sensor sentences ($PSWIUSEN from the SDK
# firmware, $PSUDA from the developer firmware), sent each second while positioning.
"""Fields, as the program reads them (ParseNMEAClass, SonyRawGNSS, SensorData, CUDRRawData):
PSWIRAW,utc,count,system,prn,cn0,pseudorange m,carrier phase cycles,doppler Hz,cycle slip flag,
        sv x,sv y,sv z (ECEF m),GLONASS frequency channel,age of ephemeris s,iono m,sync status(0 good)
PSWIUSEN,event timer ms,utc,temperature C,acc x,y,z (G),rate x,y,z (deg/s),roll,pitch,heading (deg),status
PSUDA,status,heading,speed m/s,yaw rate deg/s
Sensor axes: x forward, y right, z down; an accelerometer at rest reads z = -1 G. The motion is the
simulated loop: heading is the course, the yaw rate and the lateral acceleration follow from speed and
radius. Status 6 once a fix is held, 5 before."""
import datetime, math, random
from receiver import C, epoch

G = 9.80665


def utc(rx):
    return datetime.datetime.fromtimestamp(rx.t, datetime.timezone.utc).strftime('%H%M%S.00')


@epoch('sonysdk')
@epoch('sonydev')
def raw(rx):
    bias, out = rx.bias_ns * 1e-9 * C, []
    trk = [s for s in rx.sats if s.tracked]
    for s in trk:
        lam = C / (1602e6 + s.k * 0.5625e6) if s.system == 'GLONASS' else C / 1575.42e6
        iono = 4.0 / math.sin(s.el + 0.2)
        slip, s.raw_slips = s.slips != getattr(s, 'raw_slips', s.slips), s.slips
        out.append(rx.nmea('PSWIRAW,%s,%d,%d,%d,%d,%.3f,%.3f,%.3f,%d,%.2f,%.2f,%.2f,%d,%d,%.2f,0' % (
            utc(rx), len(trk), s.sid, s.prn, s.cn0, s.range + bias + iono, (s.range + bias - iono) / lam,
            -s.rate / lam, slip, s.ecef[0], s.ecef[1], s.ecef[2], s.k if s.system == 'GLONASS' else 0,
            rx.t % 7200, iono)))
    return out


def motion(rx):
    """Yaw rate (deg/s) and lateral acceleration (G) on the loop, and the status."""
    r = rx.args.radius
    rate = math.degrees(rx.speed / r) if r > 0 else 0.0
    return rate, (rx.speed ** 2 / r / G if r > 0 else 0.0), 6 if rx.fix else 5


@epoch('sonysdk')
def usen(rx):
    rate, lat, status = motion(rx)
    n = lambda sd: random.gauss(0, sd)
    temp = 25 + 5 * (1 - math.exp(-(rx.t - rx.t_start) / 900))
    return rx.nmea('PSWIUSEN,%d,%s,%.2f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%d' % (
        (rx.t - rx.t_start) * 1000, utc(rx), temp + n(0.05), n(0.005), lat + n(0.005), -1 + n(0.005),
        n(0.05), n(0.05), rate + n(0.05), n(0.2), n(0.2), rx.course, status))


@epoch('sonydev')
def psuda(rx):
    rate, lat, status = motion(rx)
    return rx.nmea('PSUDA,%d,%.2f,%.2f,%.2f' % (status, rx.course, rx.speed, rate))
