#!/usr/bin/env python3
"""Stand-in for the USB-CAN adapter (a device that can't be had here).

Links a pseudo-terminal at the path given (default /dev/ttyUSB0, so that the program's port
search lists it) and answers the adapter's AT protocol from its own state: the working mode
(0 pass-through, 1 configuration, 2 AT frames), loopback and 14 filter banks. With loopback on,
each frame or pass-through chunk is handed back unchanged, as the bus would; with it off it
leaves and nothing comes back. Lines end in CR LF. Runs until it is sent SIGTERM or SIGINT.
"""
import os
import re
import select
import signal
import sys
import tty

MODE_COMMANDS = {b"AT+ET": 0, b"AT+CG": 1, b"AT+AT": 2}
FILTER_BANKS = 14


class Adapter:
    def __init__(self, fd):
        self.fd = fd
        self.mode = 0
        self.loopback = 0
        self.filters = [[0, 0, 0, 0] for _ in range(FILTER_BANKS)]
        self.buffer = b""

    def reply(self, text):
        os.write(self.fd, text.encode() + b"\r\n")

    def configure(self, line):
        """Answers one configuration-mode command line."""
        if line == "AT":
            return "OK"
        if line == "AT+CAN_MODE=?":
            return "+CAN_MODE:%d" % self.loopback
        match = re.fullmatch(r"AT\+CAN_MODE=([01])", line)
        if match:
            self.loopback = int(match.group(1))
            return "OK"
        match = re.fullmatch(r"AT\+CAN_FILTER(\d+)=(.*)", line)
        if match and int(match.group(1)) < FILTER_BANKS:
            bank = int(match.group(1))
            if match.group(2) == "?":
                return "+CAN_FILTER%d:%s" % (bank, ",".join(str(v) for v in self.filters[bank]))
            values = match.group(2).split(",")
            if len(values) == 4 and all(re.fullmatch(r"-?\d+", v) for v in values):
                self.filters[bank] = [int(v) for v in values]
                return "OK"
        return "ERROR"

    def take_mode_command(self):
        """Switches mode when the buffer starts with a mode command line."""
        for command, mode in MODE_COMMANDS.items():
            if self.buffer.startswith(command + b"\r\n"):
                self.buffer = self.buffer[len(command) + 2:]
                self.mode = mode
                self.reply("OK")
                return True
        return False

    def feed(self, data):
        self.buffer += data
        while self.buffer:
            if self.take_mode_command():
                continue
            if self.mode == 1:
                end = self.buffer.find(b"\r\n")
                if end < 0:
                    return
                line, self.buffer = self.buffer[:end], self.buffer[end + 2:]
                self.reply(self.configure(line.decode("latin-1")))
            elif self.mode == 2:
                # A frame: 'A' 'T', 4 ID bytes, length (at most 8), data, CR LF.
                if not b"AT".startswith(self.buffer[:2]):
                    self.buffer = self.buffer[1:]
                    continue
                if len(self.buffer) < 7:
                    return
                length = self.buffer[6]
                if length > 8:
                    self.buffer = self.buffer[1:]
                    continue
                if len(self.buffer) < 9 + length:
                    return
                frame, self.buffer = self.buffer[:9 + length], self.buffer[9 + length:]
                if frame.endswith(b"\r\n") and self.loopback:
                    os.write(self.fd, frame)
            else:
                chunk, self.buffer = self.buffer, b""
                if self.loopback:
                    os.write(self.fd, chunk)


def main():
    path = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)

    def stop(*_):
        if os.path.islink(path):
            os.remove(path)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    adapter = Adapter(master)
    print("USB-CAN stand-in on %s" % path, flush=True)
    while True:
        select.select([master], [], [])
        adapter.feed(os.read(master, 4096))


if __name__ == "__main__":
    main()
