#!/usr/bin/env python3
"""Stand-in for the servo drive, not the drive itself. It answers the requests that src/Module1.cs
describes, on the serial line given as its argument, from its own registers: what is saved is what
is later read. Motion is simulated from the commands and the elapsed time: position in pts, with
4 x gear number pts per motor revolution, speed in rpm from the position change over the time.

Tuning rule of this stand-in, from the received choices (codes 1 to 3, as the wizard saves them):
main gain = 6 x load inertia + 4, speed gain = 4 x load inertia // mechanism,
integration gain = 8 x mechanism + 4 x torque filter. So High Load Inertia (3) with Belt
Mechanism (2) gives 22, 6 and 20 with no torque filter (1), and Low Load Inertia (1) with Rigid
Mechanism (1) gives 10, 4 and 12.
"""
import math
import os
import sys
import time

# The read block, indexed as Module1.GetLoadedParam; initial values inside the program's ranges.
param = [18, 4, 24, 127, 20, 8, 10, 0, 0, 0, 1, 0, 0, 0, 0, 0, 50, 50]
gear, line, speed_limit = 4096, 1000, 3000
ip, motor_def, alarm = 0xC0A8010A, 0x000102, 0
# LoadSaveParam index -> read block index for the one-byte parameters; 4 and 5 swap.
SAVE_TO_READ = {0: 0, 1: 1, 2: 2, 3: 3, 4: 5, 5: 4, 6: 6, 10: 10, 11: 11, 16: 16, 17: 17}

enabled = True
mode, rpm, target, amp, freq, center = "speed", 0, 0, 0, 0, 0.0
pos, spd = 0.0, 0.0
last = start = time.monotonic()


def pts_per_rev():
    return 4 * gear


def profile_rpm():
    # The profile speed that testmovementRL shows for the drive's max speed.
    return (param[4] + 3) ** 2 * 0.0625 * 12.21 * 4096 / gear


def update():
    global pos, spd, last
    now = time.monotonic()
    dt = now - last
    if dt <= 0:
        return
    old = pos
    if not enabled:
        pass
    elif mode == "speed":
        pos += rpm / 60 * pts_per_rev() * dt
    elif mode == "move":
        step = profile_rpm() / 60 * pts_per_rev() * dt
        pos = target if abs(target - pos) <= step else pos + math.copysign(step, target - pos)
    else:
        wave = math.sin(2 * math.pi * freq * (now - start))
        pos = center + amp * (wave if mode == "sine" else (1 if wave >= 0 else 0))
    spd = (pos - old) / pts_per_rev() / dt * 60
    last = now


def start_motion(new_mode, **values):
    global mode, rpm, target, amp, freq, center, start
    mode, start, center = new_mode, time.monotonic(), pos
    rpm, target, amp, freq = (values.get(k, 0) for k in ("rpm", "target", "amp", "freq"))


def read_block():
    # Status: bit 0 off position (moving), bit 1 motor free (disabled); no faults.
    param[9] = (1 if round(spd) != 0 else 0) | (0 if enabled else 2)
    return " ".join(str(v) for v in param + [gear, line, speed_limit])


def write(index, value):
    global gear, line, ip, speed_limit
    if index in SAVE_TO_READ:
        param[SAVE_TO_READ[index]] = value & 0xFF
    elif index == 7:
        # A write with no line number in the upper 16 bits (the DYN2 save) keeps the line number.
        gear, line = value & 0xFFFF, (value >> 16) & 0xFFFF or line
    elif index == 8:
        param[8], param[11], param[12] = value & 0xFF, (value >> 8) & 0xFF, (value >> 16) & 0xFF
    elif 12 <= index <= 15:
        shift = 8 * (15 - index)
        ip = (ip & ~(0xFF << shift)) | ((value & 0xFF) << shift)
    elif index == 19:
        speed_limit = value & 0xFFFF


def answer(request):
    global enabled, motor_def, pos
    update()
    word, n = request[0], [int(float(a)) for a in request[1:]]
    if word == "RD":
        return read_block()
    if word == "IP":
        return str(ip)
    if word == "MD":
        return str(motor_def)
    if word == "AH":
        return str(alarm)
    if word == "POS":
        return str(round(pos))
    if word == "SPD":
        return str(max(-32768, min(32767, round(spd))))
    if word == "WR":
        write(n[0], n[1])
    elif word == "MDW":
        motor_def = n[0]
    elif word == "EN":
        enabled = True
    elif word == "DIS":
        enabled = False
        start_motion("speed")
    elif word == "RST":
        enabled, pos = True, 0.0
        start_motion("speed")
    elif word == "JOG":
        start_motion("speed", rpm=n[0])
    elif word == "TM" and n[0] == 4:
        start_motion("speed", rpm=n[1])
    elif word == "TM" and n[0] in (2, 3):
        start_motion("sine" if n[0] == 2 else "step", amp=n[1] * 8, freq=n[2])
    elif word == "TM" and n[0] == 1:
        start_motion("move", target=n[1])
    elif word == "MA":
        start_motion("move", target=n[0])
    elif word == "MR":
        start_motion("move", target=round(pos) + n[0])
    elif word == "AT":
        load_inertia, mechanism, torque_filter = n[5], n[6], n[7]
        param[0] = 6 * load_inertia + 4
        param[1] = 4 * load_inertia // max(mechanism, 1)
        param[2] = 8 * mechanism + 4 * torque_filter
    return "OK"


def main():
    fd = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    pending = b""
    while True:
        pending += os.read(fd, 256)
        while b"\n" in pending:
            request, pending = pending.split(b"\n", 1)
            words = request.decode("ascii", "replace").split()
            if words:
                os.write(fd, (answer(words) + "\n").encode("ascii"))


if __name__ == "__main__":
    main()
