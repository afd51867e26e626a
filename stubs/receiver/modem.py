# Stands in for a GNSS receiver on a serial port: the RC and EM series modules (families 'rc', 'em'), which
# send NMEA on their NMEA port (RC ending in CR NUL, the mark the program knows them by; EM in CR LF, as
# the program parses an EM's sentences only so) and take AT commands (ATI, the AT!GPS... restart sequence)
# on a second, modem port (--at-port).
from receiver import command, options, setup

AT = 'modem'  # the handlers of the AT port
MODELS = {'rc': ('RC7611', 'SWI9X07Y_02.28.03.05', '\r\0'), 'em': ('EM7565', 'SWI9X50C_01.14.03.00', '\r\n')}


@options
def _options(ap):
    ap.add_argument('--at-port', default='/dev/ttyS19', help='link made to the AT (modem) port pty (rc, em)')


def _setup(rx):
    model, fw, eol = MODELS[rx.family]
    rx.settings.update(eol=eol, model=model, fw=fw, start='hot', systems=['GPS', 'GLONASS', 'GALILEO', 'BEIDOU'])
    rx.add_port(rx.args.at_port, AT)


for family in MODELS:
    setup(family)(_setup)


def ok(port, text=''):
    port.write(text + '\r\nOK\r\n')


@command(AT, 'AT')
def other(rx, port, cmd):
    port.write('\r\nOK\r\n' if cmd.upper() == 'AT' else '\r\nERROR\r\n')


@command(AT, 'ATI')
def info(rx, port, cmd):
    ok(port, '\r\nManufacturer: Sierra Wireless, Incorporated\r\nModel: %s\r\nRevision: %s\r\n' % (
        rx.settings['model'], rx.settings['fw']))


@command(AT, 'AT!GPSEND')
def end(rx, port, cmd):
    rx.stop()
    ok(port)


@command(AT, 'AT!UNLOCK')
def unlock(rx, port, cmd):
    ok(port)


@command(AT, 'AT!GPSCOLDSTART')
def cold(rx, port, cmd):
    rx.settings['start'] = 'cold'
    ok(port)


@command(AT, 'AT!GPSCLRASSIST')
def clear_assist(rx, port, cmd):
    """The first flag clears the ephemeris (warm start); without it only the fix is dropped (hot)."""
    rx.settings['start'] = 'warm' if cmd.partition('=')[2].startswith('1') else 'hot'
    ok(port)


@command(AT, 'AT!GPSTRACK')
def track(rx, port, cmd):
    rx.restart(rx.settings['start'])
    rx.settings['start'] = 'hot'
    ok(port)
