#!/usr/bin/env python3
"""Stand-in for the RC522 reader module: a microcontroller with the reader chip
and a MIFARE Classic 1K card in its field, on a serial port.

It opens a pseudo-terminal, prints the path of its serial end (type it into the
form's port box), and answers the protocol that src/MainForm.cs speaks from the
card it holds in memory. Both ends stay open for its whole life, so the form can
close and reopen the port. Python 3 standard library only."""
import os
import pty
import select
import sys
import time
import tty

SERIAL = bytes([0x5A, 0x3C, 0x91, 0x2E])
CARD_TYPE = bytes([0x04, 0x00])
NEW_TRAILER = bytes([0xFF] * 6 + [0xFF, 0x07, 0x80, 0x69] + [0xFF] * 6)
ARG_LENGTH = {0x03: 1, 0x04: 0, 0x05: 4, 0x06: 12, 0x07: 1, 0x08: 17, 0x09: 6, 0x0A: 2, 0x0B: 0, 0x0C: 0}
REPLY_LENGTH = {0x03: 4, 0x04: 6, 0x07: 18, 0x0C: 3}
OK = b'\x7f\xf7'


def fail(cmd):
    return b'\x7f' + bytes(REPLY_LENGTH.get(cmd, 2) - 2) + b'\x55'


def inverted(data):
    return bytes(b ^ 0xFF for b in data)


class Card:
    """A MIFARE Classic 1K card: 64 blocks, a trailer closing each sector of four."""

    def __init__(self):
        self.blocks = [bytearray(16) for _ in range(64)]
        bcc = SERIAL[0] ^ SERIAL[1] ^ SERIAL[2] ^ SERIAL[3]
        self.blocks[0][:8] = SERIAL + bytes([bcc, 0x08]) + CARD_TYPE
        for trailer in range(3, 64, 4):
            self.blocks[trailer][:] = NEW_TRAILER
        self.state = 'idle'                     # idle, ready, active or halted
        self.sector = None                      # the sector Auth opened

    def is_open(self, block):
        return self.state == 'active' and block < 64 and block // 4 == self.sector

    def value(self, block):
        data = self.blocks[block]
        if (data[0:4] == data[8:12] and data[4:8] == inverted(data[0:4])
                and data[12] == data[14] and data[13] == data[15] == data[12] ^ 0xFF):
            return int.from_bytes(data[0:4], 'little')
        return None

    def command(self, cmd, args):
        if cmd == 0x03:                         # Request all: wakes a halted card too
            self.state, self.sector = 'ready', None
            return b'\x7f' + CARD_TYPE + b'\xf7'
        if cmd == 0x04 and self.state == 'ready':
            return b'\x7f' + SERIAL + b'\xf7'
        if cmd == 0x05 and self.state == 'ready' and args == SERIAL:
            self.state = 'active'
            return OK
        if cmd == 0x06:
            self.sector = None
            mode, block, key, serial = args[0], args[1], args[2:8], args[8:12]
            if self.state == 'active' and serial == SERIAL and block < 64 and mode in (0x60, 0x61):
                trailer = self.blocks[block // 4 * 4 + 3]
                if key == (trailer[0:6] if mode == 0x60 else trailer[10:16]):
                    self.sector = block // 4
                    return OK
        if cmd == 0x07 and self.is_open(args[0]):
            return b'\x7f' + bytes(self.blocks[args[0]]) + b'\xf7'
        if cmd == 0x08 and self.is_open(args[0]) and args[0] != 0:
            self.blocks[args[0]][:] = args[1:17]
            return OK
        if cmd == 0x09 and self.is_open(args[1]) and args[1] != 0 and self.value(args[1]) is not None:
            amount = int.from_bytes(args[2:6], 'little')
            if args[0] in (0xC0, 0xC1):
                value = self.value(args[1]) + (amount if args[0] == 0xC1 else -amount)
                value = (value & 0xFFFFFFFF).to_bytes(4, 'little')
                self.blocks[args[1]][0:12] = value + inverted(value) + value
                return OK
        if cmd == 0x0A and self.is_open(args[0]) and self.is_open(args[1]) and args[1] != 0 \
                and self.value(args[0]) is not None:
            self.blocks[args[1]][0:12] = self.blocks[args[0]][0:12]
            return OK
        if cmd == 0x0B:
            self.state, self.sector = 'halted', None
            return OK
        return fail(cmd)


class Module:
    """The module's modes: wait, normal (framed commands) and test (text)."""

    def __init__(self):
        self.card = Card()
        self.mode = 'wait'
        self.pending = bytearray()
        self.text_due = None                    # when the test-mode text goes out

    def receive(self, data):
        replies = bytearray()
        for byte in data:
            if self.mode == 'wait' and byte in (0x01, 0x02):
                self.mode = 'normal' if byte == 0x01 else 'test'
                replies.append(byte)
                if byte == 0x02:
                    self.text_due = time.monotonic() + 0.2
            elif self.mode == 'test' and byte == 0x0C:
                self.mode, self.text_due = 'wait', None
                replies.append(0xAA)
            elif self.mode == 'normal':
                self.pending.append(byte)
                replies += self.frame()
        return bytes(replies)

    def frame(self):
        # Framed by length, since data bytes may be 7F or F7.
        while self.pending and (self.pending[0] != 0x7F
                                or (len(self.pending) > 1 and self.pending[1] not in ARG_LENGTH)):
            del self.pending[0]
        if len(self.pending) < 2 or len(self.pending) < ARG_LENGTH[self.pending[1]] + 3:
            return b''
        frame, self.pending = bytes(self.pending), bytearray()
        cmd, args = frame[1], frame[2:-1]
        if frame[-1] != 0xF7:
            return fail(cmd)
        if cmd == 0x0C:
            self.mode = 'wait'
            return b'\x7f\xf7\xaa'
        return self.card.command(cmd, args)

    def test_text(self):
        self.text_due = None
        return ('Card Type:%s Series Number:%s\n' % (CARD_TYPE.hex(' ').upper(), SERIAL.hex(' ').upper())).encode()


def main():
    master, serial_end = pty.openpty()
    tty.setraw(serial_end)
    print(os.ttyname(serial_end), flush=True)
    module = Module()
    while True:
        wait = None if module.text_due is None else max(0, module.text_due - time.monotonic())
        if select.select([master], [], [], wait)[0]:
            os.write(master, module.receive(os.read(master, 4096)))
        elif module.text_due is not None:
            os.write(master, module.test_text())


if __name__ == '__main__':
    sys.exit(main())
