# Stands in for a GNSS receiver on a serial port: the Sony developer firmware's '@' commands
# (@VER, @GSTP, @GCD/@GSW/@GSR/@GSP), answered with plain "[CMD] Done" lines.
from receiver import command, on_connect, setup

F = 'sonydev'
KIND = {'GCD': 'cold', 'GSW': 'warm', 'GSR': 'hot', 'GSP': 'hot'}


@setup(F)
def _setup(rx):
    rx.settings.update(fw='CXD5603GF FW 157.2.0 GPS/GLONASS/QZSS', systems=['GPS', 'GLONASS', 'QZSS', 'SBAS'])


@command(F, '@VER')
def version(rx, port, cmd):
    port.write('\r\n' + rx.settings['fw'] + '\r\n[VER] Done\r\n')  # fresh line: see quick_sony.done


@on_connect(F)
def banner(rx, port):
    """The firmware announces its version when a program opens the port; the tool never sends
    @VER before it knows the chip (RECEIVER.md, "Reaching dev mode")."""
    version(rx, port, '@VER')


@command(F, '@GSTP')
def stop(rx, port, cmd):
    rx.stop()
    port.write('\r\n[GSTP] Done\r\n')


@command(F, '@GCD', '@GSW', '@GSR', '@GSP')
def restart(rx, port, cmd):
    rx.restart(KIND[cmd[1:4].upper()])
    port.write('\r\n[%s] Done\r\n' % cmd[1:4].upper())
