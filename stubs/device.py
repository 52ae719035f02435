#!/usr/bin/env python3
"""Stand-in for the two-stage motor controller that MConfig sets up (a device, not rebuilt).

Opens a pseudo-terminal in raw mode, links its far end at PORT and answers as the
controller does:
  %                 -> %\\n
  $                 -> # + last frame (32 hex digits) + operating minutes (8 hex digits) + \\n
  # + 32 hex digits -> keeps the frame, answers +\\n
  R                 -> sets the operating minutes to 0, answers R\\n
Each request is printed. Usage: device.py PORT [MINUTES]
"""
import os
import signal
import sys
import tty

port = sys.argv[1]
minutes = int(sys.argv[2]) if len(sys.argv) > 2 else 0
frame = "0" * 32

master, slave = os.openpty()
tty.setraw(slave)
if os.path.islink(port):
    os.unlink(port)
os.symlink(os.ttyname(slave), port)
signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
print("Gerät an", port, flush=True)

buffer = ""
try:
    while True:
        buffer += os.read(master, 256).decode("ascii", "replace")
        while buffer:
            request = buffer[0]
            if request == "#":
                if len(buffer) < 33:
                    break
                frame, request = buffer[1:33], buffer[:33]
                answer = "+\n"
            elif request == "%":
                answer = "%\n"
            elif request == "$":
                answer = "#%s%08X\n" % (frame, minutes)
            elif request == "R":
                minutes = 0
                answer = "R\n"
            else:
                answer = ""
            buffer = buffer[len(request):]
            if answer:
                print(request, flush=True)
                os.write(master, answer.encode("ascii"))
finally:
    os.unlink(port)
