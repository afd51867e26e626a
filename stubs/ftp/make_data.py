#!/usr/bin/env python3
# Stands in for the assistance data that GNSS makers publish on their FTP servers (files we cannot
# have): writes, into the folder given, the files the AGNSS forms download, laid out as those forms
# check and send them, with orbit times around the current time. The orbit bytes are filler.
"""Layouts (little-endian numbers):

MTK EPO (EPOForm): 6-hour sets of one record per satellite, 32 GPS records (ID 1-32) and, in GPS +
GLONASS files, 24 GLONASS records (ID 65-88). Record: GPS hour of the set's start (3 bytes), satellite
ID (1), filler; 60 bytes in type I files, 72 in type II.
  MTK7d.EPO, MTK14.EPO            type I GPS, 28 and 56 sets
  MTK30.EPO                       type II GPS, 120 sets
  QGPS.DAT, QG_R.DAT              type II GPS and GPS + GLONASS, 1 set
  EPO_GPS_3_n.DAT, EPO_GR_3_n.DAT type II GPS and GPS + GLONASS, 12 sets from day 3 * (n - 1), n 1-10
Allystar (AGPSForm_Allystar): records F1 D9 0B 32 (GPS) or 0B 33 (BeiDou), payload length (2),
payload, Fletcher checksum (2) of class to payload. The payload holds 65-byte GPS or 92-byte BeiDou
ephemeris messages: PRN (1), week (2), time of ephemeris in seconds of the week (4), in GPS or BeiDou
time, filler. HD_GPS.hdb: GPS 1-32, 8 per record; HD_BDS.hdb: BeiDou 1-35, 5 per record; HD_GPS_BDS.hdb
both.
Sony (Sony_AssistCEP): CEP_LLE.DAT: "CEP1", start of validity in GPS seconds (4), validity in hours
(2), record count (2), 64-byte records (system 1 GPS / 2 GLONASS, PRN or slot, filler), Fletcher
checksum (2) of all before it.
"""
import os, random, sys, time

sys.path.insert(0, os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'receiver'))
sys.dont_write_bytecode = True
from receiver import fletcher  # noqa: E402

GPS_EPOCH = 315964800  # 1980-01-06 in Unix seconds
LEAP = 18              # GPS - UTC
BDS_WEEKS, BDS_SECONDS = 1356, 14  # BeiDou time starts 1356 weeks after GPS time, 14 s behind


def gps_now():
    return int(time.time()) - GPS_EPOCH + LEAP


def epo(sets, size, glonass, first_hour):
    out = bytearray()
    for k in range(sets):
        hour = first_hour + 6 * k
        for sv in list(range(1, 33)) + (list(range(65, 89)) if glonass else []):
            out += hour.to_bytes(3, 'little') + bytes((sv,)) + random.randbytes(size - 4)
    return bytes(out)


def hdb(mid, prns, size, per_record, week, toe):
    out = bytearray()
    for i in range(0, len(prns), per_record):
        payload = b''.join(bytes((p,)) + week.to_bytes(2, 'little') + toe.to_bytes(4, 'little') + random.randbytes(size - 7)
                           for p in prns[i:i + per_record])
        body = bytes((0x0B, mid)) + len(payload).to_bytes(2, 'little') + payload
        out += b'\xf1\xd9' + body + fletcher(body)
    return bytes(out)


def main():
    folder = sys.argv[1] if len(sys.argv) > 1 else '.'
    os.makedirs(folder, exist_ok=True)
    random.seed(1)
    now = gps_now()
    hour = now // 3600 // 6 * 6  # the 6-hour set now running
    files = {'MTK7d.EPO': epo(28, 60, False, hour), 'MTK14.EPO': epo(56, 60, False, hour),
             'MTK30.EPO': epo(120, 72, False, hour), 'QGPS.DAT': epo(1, 72, False, hour), 'QG_R.DAT': epo(1, 72, True, hour)}
    for n in range(1, 11):
        files['EPO_GPS_3_%d.DAT' % n] = epo(12, 72, False, hour + 72 * (n - 1))
        files['EPO_GR_3_%d.DAT' % n] = epo(12, 72, True, hour + 72 * (n - 1))
    toe = now // 7200 * 7200  # ephemerides are cut every two hours
    bds = toe - BDS_WEEKS * 604800 - BDS_SECONDS
    gps = hdb(0x32, list(range(1, 33)), 65, 8, toe // 604800, toe % 604800)
    bd = hdb(0x33, list(range(1, 36)), 92, 5, bds // 604800, bds % 604800)
    files.update({'HD_GPS.hdb': gps, 'HD_BDS.hdb': bd, 'HD_GPS_BDS.hdb': gps + bd})
    records = [bytes((1, p)) + random.randbytes(62) for p in range(1, 33)] + [bytes((2, s)) + random.randbytes(62) for s in range(1, 25)]
    start = int(time.time()) // 21600 * 21600 - GPS_EPOCH + LEAP  # the UTC 6-hour period now running
    cep = b'CEP1' + start.to_bytes(4, 'little') + (7 * 24).to_bytes(2, 'little') + len(records).to_bytes(2, 'little') + b''.join(records)
    files['CEP_LLE.DAT'] = cep + fletcher(cep)
    for name, data in files.items():
        with open(os.path.join(folder, name), 'wb') as f:
            f.write(data)


if __name__ == '__main__':
    main()
