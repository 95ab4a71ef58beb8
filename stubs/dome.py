#!/usr/bin/env python3
"""Stand-in for the AlroTec dome controller, a device this machine lacks.

Usage: dome.py PORT [--silent]

Opens a pseudo-terminal, makes PORT a symlink to its serial end and plays the
controller's side of the protocol that Dome.Communicate speaks: shutters A and
B each have a position from 0 (closed) to 20 (open). 'a'/'A' move A one step
toward open/closed and answer 'a'/'A', or 'x'/'X' when A is already fully
open/closed; 'b'/'B' do the same for B with 'y'/'Y'. Once a second it sends
the status digit '0' + 2 if A is not closed + 1 if B is not closed.
With --silent it reads the commands and answers nothing.
"""
import os
import select
import signal
import sys
import time
import tty

FULLY_OPEN = 20


def answer(command, positions):
    side = command.lower()
    if side not in positions:
        return b""
    if command == side:
        if positions[side] == FULLY_OPEN:
            return {"a": b"x", "b": b"y"}[side]
        positions[side] += 1
    else:
        if positions[side] == 0:
            return {"a": b"X", "b": b"Y"}[side]
        positions[side] -= 1
    return command.encode()


def main():
    port = sys.argv[1]
    silent = "--silent" in sys.argv[2:]
    master, slave = os.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
    print(port, flush=True)

    positions = {"a": 0, "b": 0}
    next_status = time.monotonic()
    try:
        while True:
            readable, _, _ = select.select([master], [], [], 0.05)
            out = b""
            if readable:
                for byte in os.read(master, 1024):
                    out += answer(chr(byte), positions)
            if time.monotonic() >= next_status:
                next_status += 1
                status = 2 * (positions["a"] > 0) + (positions["b"] > 0)
                out += str(status).encode()
            if out and not silent:
                try:
                    os.write(master, out)
                except BlockingIOError:
                    pass
    finally:
        os.remove(port)


if __name__ == "__main__":
    main()
