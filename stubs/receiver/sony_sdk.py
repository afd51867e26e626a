# Stands in for a GNSS receiver on a serial port: the Sony SDK firmware's AT+GNSS commands
# (version, start/stop, debug). '+' replies are written alone (RECEIVER.md rule (c)).
from receiver import command, setup

F = 'sonysdk'


@setup(F)
def _setup(rx):
    rx.settings.update(fw='CXD5605_FDLG_1.0', systems=['GPS', 'GLONASS', 'GALILEO', 'QZSS'])


@command(F, 'AT+GNSSVERS?')
def version(rx, port, cmd):
    port.write(rx.plus('GNSSVERS,%s,OK' % rx.settings['fw']), alone=True)


@command(F, 'AT+GNSSSTART')
def start(rx, port, cmd):
    rx.restart({'0': 'cold', '1': 'warm'}.get(cmd.partition('=')[2].strip(), 'hot'))
    port.write(rx.nmea('PSWITXT,START'))


@command(F, 'AT+GNSSSTOP')
def stop(rx, port, cmd):
    rx.stop()
    port.write(rx.plus('GNSSSTOP,OK'), alone=True)


@command(F, 'AT+GNSSDEBUG')
def debug(rx, port, cmd):
    rx.settings['debug'] = cmd.partition('=')[2].strip() == '1'
    port.write(rx.plus('GNSSDEBUG,OK'), alone=True)
