# Stands in for a GNSS receiver on a serial port: taking a firmware download as each family's boot ROM
# or loader would (MTK: the brom.dll stand-in's transfer; Sony SDK and developer firmware: the loader's
# H> prompt, LOADH/LOADC/EXEC, then @ubnw/@rst for the user binary; Allystar: DownloadROMForm_Allystar's
# F1 D9 0E frames). The new firmware reports a version derived from the image it received.
import zlib
from allystar import frame
from receiver import binary, command, log, raw

SONY = ('sonysdk', 'sonydev')
PACKET = 8192  # LOADH answers OK after each packet of this size (the forms' TRANSFER_PACKET_SIZE)


def new_version(fw, image):
    """The first comma field's last '_' part becomes the image's CRC-32, e.g. AXN_5.1.7_3333_1A2B3C4D,..."""
    head, sep, tail = fw.partition(',')
    return '%s_%08X%s%s' % (head.rsplit('_', 1)[0], zlib.crc32(image), sep, tail)


def install(rx, port, image):
    rx.settings['fw'] = new_version(rx.settings['fw'], image)
    log('%s: new firmware %s' % (port.link, rx.settings['fw']))
    rx.restart('cold')


# MTK: E5 B5 enters the boot ROM (answered B5 E5); frames cmd, length (2 bytes, big-endian), payload, sum
# byte: 'S' target and size, 'W' data, 'J' run. The boot ROM takes only a DA ('D'), the DA only a ROM ('R').
@raw('mtk')
def brom(rx, port, buf):
    st = getattr(port, 'brom', None)
    i = buf.find(b'\xe5\xb5') if st is None else 0 if buf[:2] == b'\xe5\xb5' else -1
    if i >= 0:
        rx.stop()
        port.brom = {'stage': 'D', 'size': -1, 'data': bytearray()}
        port.write(b'\xb5\xe5')
        return i + 2
    if st is None:
        return 0 if buf[-1:] == b'\xe5' else None
    if len(buf) < 4 or len(buf) < buf[1] * 256 + buf[2] + 4:
        return 0
    n = buf[1] * 256 + buf[2]
    cmd, payload = buf[0:1], bytes(buf[3:n + 3])
    if cmd not in b'SWJ':
        return 1
    ok = sum(buf[:n + 3]) & 255 == buf[n + 3]
    if ok and cmd == b'S':
        ok = payload[:1].decode('latin-1') == st['stage']
        st.update(size=int.from_bytes(payload[1:5], 'big'), data=bytearray())
    elif ok and cmd == b'W':
        st['data'] += payload
        ok = len(st['data']) <= st['size']
    elif ok:
        ok = len(st['data']) == st['size']
    port.write(b'\x06' if ok else b'\x15')
    if ok and cmd == b'J' and st['stage'] == 'D':
        st.update(stage='R', size=-1)
        port.write(b'\xda')
    elif ok and cmd == b'J':
        port.brom = None
        log('%s: restart at %d baud' % (port.link, int.from_bytes(payload, 'big')))
        install(rx, port, st['data'])
        port.write(rx.nmea('PMTK011,MTKGPS') + rx.nmea('PMTK010,001'))
    return n + 4


# Sony: the erase commands leave the firmware for the loader. A block is the file as chosen: 4 bytes
# (little-endian) giving the number of bytes that follow, then those bytes.
def erase(rx, port, cmd):
    rx.stop()
    port.loader = {'cmd': None, 'blocks': []}


command('sonysdk', 'AT+GNSSFER')(erase)
command('sonydev', '@FER')(erase)


def loader(rx, port, buf):
    ld = getattr(port, 'loader', None)
    if ld is None:
        return user_binary(rx, port, buf)
    if ld['cmd']:
        if ld['size'] < 0:
            if len(buf) < 4:
                return 0
            ld['size'] = 4 + int.from_bytes(buf[:4], 'little')
            if ld['size'] > 1 << 24:  # not a block file: refused, the rest goes to the prompt
                ld['cmd'] = None
                port.write('Error\r\n')
                return 4
        got = len(ld['data'])
        take = min(len(buf), ld['size'] - got, PACKET - got % PACKET)
        ld['data'] += buf[:take]
        if len(ld['data']) == ld['size']:
            ld['blocks'].append(bytes(ld['data']))
            ld['cmd'] = None
            port.write('OK\r\n')
        elif ld['cmd'] == 'LOADH' and len(ld['data']) % PACKET == 0:
            port.write('OK\r\n')
        return take
    ends = [k for k in (buf.find(b'\r'), buf.find(b'\n')) if k >= 0]
    if not ends:
        return 0
    line = buf[:min(ends)].decode('ascii', 'replace').strip()
    if line in ('LOADH', 'LOADC'):
        ld.update(cmd=line, size=-1, data=bytearray())
        port.write(line + '\r\n')
    elif line == 'EXEC' and len(ld['blocks']) >= 4:  # the last four blocks loaded
        port.loader = None
        port.write('EXEC\r\nsuccess\r\nreboot\r\n')
        install(rx, port, b''.join(ld['blocks'][-4:]))
    elif line == 'EXEC':
        port.write('EXEC NO\r\nH>')
    elif line:
        port.write('Error: Unknown command\r\nH>')
    elif buf[min(ends)] == 13:
        port.write('\r\nH>')
    return min(ends) + 1


# The user binary (Sony SDK form): "@ubnw <n>" is answered Ready, then a packet A0 80, length (2 bytes,
# big-endian), data, sum (2 bytes), 00 B0 is answered [UBNW] Done; @rst restarts.
def ubnw(rx, port, cmd):
    port.ubnw = cmd[5:].strip()
    port.write('Ready\r\n')


def user_binary(rx, port, buf):
    if getattr(port, 'ubnw', None) is None or buf[:1] != b'\xa0':
        return None
    if len(buf) < 4 or len(buf) < buf[2] * 256 + buf[3] + 8:
        return 0
    n = buf[2] * 256 + buf[3]
    ok = (buf[:2] == b'\xa0\x80' and sum(buf[:n + 4]) & 0xFFFF == buf[n + 4] * 256 + buf[n + 5]
          and buf[n + 6:n + 8] == b'\x00\xb0')
    log('%s: user binary block %s, %d bytes%s' % (port.link, port.ubnw, n, '' if ok else ', bad'))
    port.ubnw = None
    port.write('[UBNW] Done\r\n' if ok else '[UBNW] Err\r\n')
    return n + 8


def reset(rx, port, cmd):
    port.write('[RST] Done\r\n')
    rx.restart('cold')


for f in SONY:
    raw(f)(loader)
    command(f, '@UBNW')(ubnw)
    command(f, '@RST')(reset)


# Allystar: class 0E, id 01 size (4 bytes, little-endian), 02 offset (4 bytes) and data, 03 end; each
# answered 05 01 (ACK) or 05 00 (NAK) with the class and id.
def ally(rx, port, cls, mid, payload):
    img = getattr(port, 'image', None)
    if mid == 1:
        rx.stop()
        img = port.image = {'size': int.from_bytes(payload[:4], 'little'), 'data': bytearray()}
        ok = True
    elif mid == 2:
        ok = (img is not None and int.from_bytes(payload[:4], 'little') == len(img['data'])
              and len(img['data']) + len(payload) - 4 <= img['size'])
        if ok:
            img['data'] += payload[4:]
    else:
        ok = img is not None and len(img['data']) == img['size']
    port.write(frame(0x05, 0x01 if ok else 0x00, bytes((cls, mid))))
    if ok and mid == 3:
        port.image = None
        install(rx, port, img['data'])
        port.write(rx.nmea('GNTXT,01,01,02,ALLYSTAR'))


for m in (1, 2, 3):
    binary('allystar', 0x0E, m)(ally)


if __name__ == '__main__':  # sample files for each flasher: python3 flash.py DIR
    import os, sys
    d = sys.argv[1] if len(sys.argv) > 1 else '.'
    os.makedirs(d, exist_ok=True)
    for name, size in (('mtk_da.bin', 3000), ('mtk_rom.bin', 40000), ('allystar.bin', 20000), ('sony_user.bin', 5000)):
        with open(os.path.join(d, name), 'wb') as f:
            f.write(os.urandom(size))
    for i, size in enumerate((20000, 9000, 3000, 17000)):
        with open(os.path.join(d, 'sony.ebin%d' % (i + 1)), 'wb') as f:
            f.write(size.to_bytes(4, 'little') + os.urandom(size))
