#!/usr/bin/env python3
"""Stand-in for the flow sensor behind its USB-serial converter (a device, not rebuilt here).

It opens a pseudo-terminal, links it as a serial port that Mono lists (default /dev/ttyUSB9) and
answers the 5-byte frames of the program: address, three data bytes, checksum = low byte of the
sum of the four. What the program writes with command n is kept and returned when it reads n + 128.
Measured values change with time, their minimum and maximum are kept and the totaliser counts up.
Firmware version, device variant, type constant, heating phase and last error are start options.
It prints "ready <port>" once the port exists and removes the link when it ends.
"""
import argparse
import math
import os
import select
import signal
import sys
import time
import tty

# Digits of each quantity (Form1.ZuordnungDigits) and the command that reads its current value.
DIGITS = {1: 1, 3: 1, 5: 1, 7: 2, 8: 2, 9: 1, 10: 0}
CURRENT = {248: 1, 249: 3, 250: 5, 251: 7, 252: 8, 193: 9, 242: 10}
MINIMUM, MAXIMUM = 234, 235


def frame(data):
    data = [b & 0xFF for b in data]
    return bytes(data + [sum(data) & 0xFF])


class Sensor:
    def __init__(self, args):
        self.args = args
        # Written values by command number; a device fresh from the factory holds these.
        self.store = {
            19: [10055 >> 8, 10055 & 0xFF, 0],              # PIN 10055 = none
            84: [2, 0, 0],                                   # totaliser: standard volume
            86: [4 | 1 << 4, 7 | 5 << 4, 1 | 6 << 4],        # units of quantities 1 to 6
            88: [4 | 1 << 4, 1 | 1 << 4, 0],                 # units of quantities 7, 8, 9, 15
            89: [0, 0, 0],                                   # low-flow suppression off
            102: [1, 0, 0],                                  # error output: all errors
            117: [1, 9, 0],                                  # switching outputs 1 and 2
        }
        self.start = time.monotonic()
        self.last = 0.0
        self.total = 0.0
        self.minimum, self.maximum = {}, {}
        self.values = {}
        self.update()

    def update(self):
        t = time.monotonic() - self.start
        flow = 50 + 20 * math.sin(t / 7)
        speed = 5 + 2 * math.sin(t / 7)
        self.total += flow * (t - self.last) / 60
        self.last = t
        self.values = {1: flow, 3: flow * 1.293, 5: flow * 1.01, 7: speed, 8: speed * 1.01,
                       9: 21 + 3 * math.sin(t / 13), 10: self.total}
        for q, v in self.values.items():
            self.minimum[q] = min(self.minimum.get(q, v), v)
            self.maximum[q] = max(self.maximum.get(q, v), v)

    @staticmethod
    def encode(value, q):
        raw = int(round(value * 10 ** DIGITS[q])) & 0xFFFFFF
        return [raw >> 16, raw >> 8, raw]

    def reset(self, mask, art):
        for q in self.values:
            if mask & (1 << q):
                if art in (0, 1):
                    self.minimum[q] = self.values[q]
                if art in (0, 2):
                    self.maximum[q] = self.values[q]
                if art == 255 and q == 10:
                    self.total = 0.0
                    self.values[10] = self.minimum[10] = self.maximum[10] = 0.0

    def answer(self, cmd, b1, b2, b3):
        a = self.args
        self.update()
        if cmd == 206:
            return [206, 0, 0, 0]
        if cmd in CURRENT:
            return [cmd] + self.encode(self.values[CURRENT[cmd]], CURRENT[cmd])
        if cmd in (MINIMUM, MAXIMUM):
            table = self.minimum if cmd == MINIMUM else self.maximum
            return [cmd] + (self.encode(table[b1], b1) if b1 in table else [0, 0, 0])
        fixed = {176: [a.firmware >> 16, a.firmware >> 8, a.firmware], 177: [a.typkonstante, 0, 0],
                 178: [a.variante, 0, 0], 179: [a.typkonstante, 0, 0], 180: [a.heizphase, 0, 0],
                 181: [a.fehler, 0, 0], 182: [1, 2, 1 if a.fehler == 0 else 2]}
        if cmd in fixed:
            return [cmd] + fixed[cmd]
        if cmd == 90:
            return [90, 1, 0, 0]
        if cmd == 95:
            self.reset(b1 << 8 | b2, b3)
        if cmd >= 128:
            return [cmd] + self.store.get(cmd - 128, [0, 0, 0])
        self.store[cmd] = [b1, b2, b3]
        return [cmd, b1, b2, b3]


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", default="/dev/ttyUSB9")
    parser.add_argument("--firmware", type=int, default=230216)
    parser.add_argument("--variante", type=int, default=4, help="device variant, 4 to 7")
    parser.add_argument("--typkonstante", type=int, default=0,
                        help="0 Standard, 1 Ex, 2 dbEx, 3 PERFLU, 4 PERFLU Ex")
    parser.add_argument("--heizphase", type=int, default=0, help="0 at temperature, 1 still heating")
    parser.add_argument("--fehler", type=int, default=0, help="number of the last error")
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)  # kept open, so the program can close and reopen the port
    if os.path.islink(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    sensor = Sensor(args)
    print("ready", args.port, flush=True)
    buffer = b""
    try:
        while True:
            select.select([master], [], [])
            buffer += os.read(master, 256)
            while len(buffer) >= 5:
                if buffer[4] != sum(buffer[:4]) & 0xFF:
                    buffer = buffer[1:]
                    continue
                os.write(master, frame(sensor.answer(*buffer[:4])))
                buffer = buffer[5:]
    finally:
        os.unlink(args.port)


if __name__ == "__main__":
    main()
