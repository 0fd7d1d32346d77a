#!/usr/bin/env python3
"""Stand-in for the TS06 test board (a device that is not here).

Opens a pseudo-terminal, links its other end at the path given on the command line (default /tmp/ttyTS06),
prints that path and answers the program's requests as ../shared/PROTOCOL.md says, from the state it keeps:
the relay flags, the chip ID, the 31 registers and whether touch monitoring is on. While monitoring is on it
streams $RT and $RP packets for channels 0-7 about every 100 ms with simulated counts: reference counts near a
fixed value, lower sensor counts on the touched channel, which moves from channel 1 to 6 over time.
"""
import math
import os
import select
import sys
import time
import tty

REG_CNT = 31
REF_BASE = 1000


class Board:
    def __init__(self):
        self.flags = list('DDDD')         # same order as the @HW data: (unused), 5V, I2C, I2C EN
        self.chip_id = '4A'
        self.registers = [0] * REG_CNT
        self.monitoring = False

    def powered(self):
        return self.flags[1:] == list('EEE')

    def answer(self, kind, data):
        """Returns the reply to one request (kind: two letters, data: what stands before '#'), or None."""
        if kind == 'HR':
            return 'HR' + ''.join(self.flags)
        if kind == 'HW' and len(data) == 4 and set(data) <= set('ED'):
            self.flags = list(data)
        elif kind == 'HF':
            return 'HFTS06,V1.00,2015-08-01'
        elif kind == 'RA':
            return 'RA'
        elif kind == 'RI':
            self.registers = [0] * REG_CNT
        elif not self.powered():
            return None
        elif kind == 'RC':
            return 'RC' + self.chip_id
        elif kind == 'RH':
            if len(data) == 2 and is_hex(data):
                self.chip_id = data
            return 'RH' + self.chip_id
        elif kind == 'RR':
            addrs = parse_hex_list(data, 2)
            if addrs is not None and all(a < REG_CNT for a in addrs):
                return 'RR%02X' % len(addrs) + ''.join('%02X%02X' % (a, self.registers[a]) for a in addrs)
        elif kind == 'RW':
            pairs = parse_hex_list(data, 4)
            if pairs is None or any(p >> 8 >= REG_CNT for p in pairs):
                return 'RWF'
            for p in pairs:
                self.registers[p >> 8] = p & 0xFF
            return 'RWS'
        elif kind == 'RT' and data in ('E', 'D'):
            self.monitoring = data == 'E'
        return None

    def stream(self, now):
        """The monitoring packets for one moment: touch bits, then counts for channels 0-7."""
        touched = int(now / 2) % 6 + 1
        packets = ['RT%02X' % (1 << (touched - 1))]
        for ch in range(8):
            ref = REF_BASE + int(10 * math.sin(now + ch))
            sen = ref - int(abs(5 * math.sin(3 * now + ch)))
            if ch == touched:
                sen -= int(ref * (0.25 + 0.1 * math.sin(now * 2)))
            packets.append('RP%02X%04X%04X' % (ch, sen, ref))
        return packets


def is_hex(text):
    return all(c in '0123456789ABCDEF' for c in text)


def parse_hex_list(data, width):
    """'NN' + NN items of width hex digits -> list of ints, or None when the data does not fit."""
    if len(data) < 2 or not is_hex(data):
        return None
    count = int(data[:2], 16)
    if len(data) != 2 + count * width:
        return None
    return [int(data[2 + i * width:2 + (i + 1) * width], 16) for i in range(count)]


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else '/tmp/ttyTS06'
    master, slave = os.openpty()
    tty.setraw(slave)                      # kept open, so the program may close and reopen its end
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print(link, flush=True)

    board, buf, next_stream = Board(), '', time.time()
    try:
        while True:
            ready, _, _ = select.select([master], [], [], max(0.0, next_stream - time.time()))
            if ready:
                buf += os.read(master, 4096).decode('ascii', 'replace')
                while '#' in buf:
                    packet, buf = buf.split('#', 1)
                    start = packet.rfind('@')
                    if start < 0:
                        continue
                    reply = board.answer(packet[start + 1:start + 3], packet[start + 3:])
                    if reply is not None:
                        os.write(master, ('$' + reply + '#').encode('ascii'))
            if time.time() >= next_stream:
                next_stream += 0.1
                if board.monitoring and board.powered():
                    os.write(master, ''.join('$' + p + '#' for p in board.stream(time.time())).encode('ascii'))
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
