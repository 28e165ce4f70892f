#!/usr/bin/env python3
"""Stand-in for the POS receipt printer, a device these machines lack.

It is not a printer: it prints nothing and knows no ESC/POS command but GS I.
It takes bytes on 127.0.0.1 at a TCP port (the LAN link, and the LPT and direct
links through stubs/winapi_standin.c) and on a pseudo-terminal linked at a
/dev/ttyS name (the serial link). Every chunk is written as hex to the output
and appended raw to the capture file. GS I 66, 67 and 68 (1D 49 42/43/44) are
answered with the manufacturer, model and serial number; nothing else is.
"""
import argparse
import os
import signal
import socket
import sys
import threading
import tty

parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
parser.add_argument("--port", type=int, default=9100, help="TCP port on 127.0.0.1")
parser.add_argument("--tty", default="/dev/ttyS9", help="link made to the pseudo-terminal")
parser.add_argument("--capture", default="printer_capture.bin", help="file the raw bytes are appended to")
parser.add_argument("--manufacturer", default="GPrinter")
parser.add_argument("--model", default="GP-5890")
parser.add_argument("--serial", default="GP5890-0001")
args = parser.parse_args()

ANSWERS = {0x42: args.manufacturer, 0x43: args.model, 0x44: args.serial}
lock = threading.Lock()


def receive(link, data, tail, reply):
    """Records one chunk and answers each GS I in it; returns the tail kept for the next chunk."""
    with lock:
        print(link, data.hex(" ").upper(), flush=True)
        with open(args.capture, "ab") as capture:
            capture.write(data)
    seen = tail + data
    start = 0
    while True:
        at = seen.find(b"\x1dI", start)
        if at < 0 or at + 2 >= len(seen):
            break
        if seen[at + 2] in ANSWERS and at + 2 >= len(tail):
            reply(ANSWERS[seen[at + 2]].encode("cp1251"))
        start = at + 1
    return seen[-2:]


def serve_tcp(conn):
    tail = b""
    with conn:
        while True:
            data = conn.recv(4096)
            if not data:
                return
            tail = receive("tcp", data, tail, conn.sendall)


def serve_tty(master):
    tail = b""
    while True:
        data = os.read(master, 4096)
        tail = receive("tty", data, tail, lambda answer: os.write(master, answer))


signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
server = socket.socket()
server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
server.bind(("127.0.0.1", args.port))
server.listen()
master, slave = os.openpty()
tty.setraw(master)
tty.setraw(slave)
if os.path.islink(args.tty):
    os.remove(args.tty)
os.symlink(os.ttyname(slave), args.tty)
threading.Thread(target=serve_tty, args=(master,), daemon=True).start()

print(f"printer stand-in: 127.0.0.1:{args.port}, {args.tty}, capture {args.capture}", flush=True)
try:
    while True:
        conn, _ = server.accept()
        threading.Thread(target=serve_tcp, args=(conn,), daemon=True).start()
finally:
    os.remove(args.tty)
