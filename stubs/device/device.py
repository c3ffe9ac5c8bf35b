#!/usr/bin/env python3
"""Stand-in for the TIM/joystick hardware: a TIM (device 0), joysticks and optionally a CAN bridge
(device 17) on a pseudo-terminal, answering the serial protocol of src/COM/COMPort.cs from their own
parameter tables.

Commands end in \\r (a \\n is taken too); each gets one reply line ending in \\n:
  COMM TEST                 -> COMM OK!
  RD,dev,param[,6]          -> Value = N
  WR,dev,param,value[,6]    -> COMMAND PASSED! once the device is write-enabled, else COMMAND FAILED!
  WR to the key parameter (TIM 1099, joystick 49, bridge 0): the right key write-enables the device
  (COMMAND PASSED!), a wrong one locks it (COMMAND FAILED!).
  absent device -> COMMAND FAILED TO SEND!, but a read of device 17 with no bridge -> Value = -1 (the
  TIM's "no bridge on the network", TIM.cs BridgeConfiguration); unknown parameter, read-only parameter written, or
  malformed command -> INVALID COMMAND!
Bridge commands carry a trailing ",6" field (TIM.cs, Parameter.cs), other devices none.
v3 boards: WR,n,71,i (i = 1..count) makes board n pass commands on to inactive unit i behind it
(each unit its own table and write-enable); 71 = 0 returns to the board itself. Parameters 71/72
are always answered by the board; 72 is the number of inactive units. The program calls unit i
joystick n*10+i but addresses it as device n (Parameter.cs) after selecting it with 71.
SIGUSR1 locks every device again (as after a power cycle); SIGTERM/SIGINT remove the link and exit.
"""
import argparse, os, signal, sys, tty

# Joystick parameters 0-70 (Joystick.cs defaults for the Universal edition; 11 does not exist).
JS = {0: 675, 1: 325, 2: 760, 3: 240, 4: 60, 5: 60, 6: 60, 7: 60, 8: 120, 9: 625, 10: 375,
      12: 250, 13: 1000, 14: 2, 15: 35, 16: 0, 17: 120, 18: 1, 19: 220, 20: 200, 21: 1, 22: 6,
      23: 1, 24: 22529, 25: 250, 26: 1000, 27: 250, 28: 1000, 29: 0, 30: 0, 31: 0, 32: 0,
      33: 0, 34: 1, 35: 1, 36: 0, 37: 596, 38: 404, 39: 3, 40: 12000, 41: 0, 42: 15,
      43: 1800, 44: 3600, 45: 50, 46: 120, 47: 0, 48: 0, 50: 0, 51: 0, 52: 0, 53: 0, 54: 0,
      55: 0, 56: 0, 57: 0, 58: 0, 59: 0, 60: 0, 61: 3, 62: 250, 63: 1000, 64: 250, 65: 1000,
      66: 0, 67: 675, 68: 325, 69: 625, 70: 375}
TIM = {1000: 200, 1001: 214, 1002: 0, 1003: 0, 1004: 370, 1005: 37, 1006: 703, 1007: 370,
       1008: 37, 1009: 703}
BRIDGE = {1: 204, 2: 200, 3: 140, 4: 2, 5: 0, 6: 1, 7: 0, 8: 0}
READ_ONLY = {19, 20, 72, 1000, 1001}  # versions and the unit count; bridge 1 and 2 likewise


class Unit:
    def __init__(self, table, key_param, keys, read_only=READ_ONLY):
        self.table, self.key_param, self.keys, self.read_only = dict(table), key_param, keys, read_only
        self.enabled, self.units, self.repeater_id = False, [], 0

    def target(self, param):  # a v3 board passes commands on to the selected inactive unit
        if self.repeater_id > 0 and param not in (71, 72):
            return self.units[self.repeater_id - 1] if self.repeater_id <= len(self.units) else None
        return self

    def read(self, param):
        if param == self.key_param or param not in self.table:
            return "INVALID COMMAND!"
        return "Value = %d" % self.table[param]

    def write(self, param, value):
        if param == self.key_param:
            self.enabled = value in self.keys
        elif param not in self.table or param in self.read_only:
            return "INVALID COMMAND!"
        elif self.enabled:
            if param == 71:
                self.repeater_id = value
            self.table[param] = value
        return "COMMAND PASSED!" if self.enabled else "COMMAND FAILED!"


def build(a):
    devices = {0: Unit({**TIM, 1001: a.tim_version}, 1099, {52674, 24902})}
    for n in a.joysticks:
        v3 = n in a.v3
        version = 300 if v3 else a.js_version
        # Joysticks take the Universal key 61123 and their maker's own (Joystick.cs WriteKey).
        keys = {61123} | ({24902} if version > 1000 else {52674, 52685})
        table = {**JS, 19: version, 20: 300 if v3 else 200}
        js = devices[n] = Unit({**table, 71: 0, 72: 1} if v3 else table, 49, keys)
        js.units = [Unit(table, 49, keys)] if v3 else []
    if a.bridge:
        devices[17] = Unit(BRIDGE, 0, {24902}, {1, 2})
    for dev, param, value in a.set:  # an inactive unit i behind board n is n*10+i, as in the program
        board = devices.get(dev) or devices[dev // 10].units[dev % 10 - 1]
        board.table[param] = value
    return devices


def answer(devices, line):
    if line == "COMM TEST":
        return "COMM OK!"
    f = line.split(",")
    try:
        action, dev, param, nums = f[0], int(f[1]), int(f[2]), [int(x) for x in f[3:]]
    except (IndexError, ValueError):
        return "INVALID COMMAND!"
    if dev not in devices:
        return "Value = -1" if dev == 17 and action == "RD" else "COMMAND FAILED TO SEND!"
    if dev == 17:  # bridge commands end in ",6"
        if not nums or nums.pop() != 6:
            return "INVALID COMMAND!"
    unit = devices[dev].target(param)
    if unit is None:
        return "COMMAND FAILED TO SEND!"
    if action == "RD" and not nums:
        return unit.read(param)
    if action == "WR" and len(nums) == 1:
        return unit.write(param, nums[0])
    return "INVALID COMMAND!"


def main():
    ints = lambda s: [int(x) for x in s.split(",") if x]
    p = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    p.add_argument("--link", default="/dev/ttyUSB-COM7", help="path of the pty link (default %(default)s)")
    p.add_argument("--joysticks", type=ints, default=[1, 2], help="joystick IDs present (default 1,2)")
    p.add_argument("--v3", type=ints, default=[2], help="v3 boards among them, one inactive unit each (default 2)")
    p.add_argument("--tim-version", type=int, default=214, help="TIM software version x100 (default 214)")
    p.add_argument("--js-version", type=int, default=220, help="software version x100 of the non-v3 joysticks "
                   "(default 220); v3 boards say 300")
    p.add_argument("--set", type=ints, action="append", default=[], metavar="DEV,PARAM,VALUE",
                   help="put a value in a table (repeatable), e.g. 1,14,9 for an out-of-range THRUST_CONFIG")
    p.add_argument("--bridge", action="store_true", help="a CAN bridge at device 17 (SW 2.04, parameters 0-8)")
    p.add_argument("--log", help="append every command and its reply to this file")
    a = p.parse_args()
    devices = build(a)
    log = open(a.log, "a", buffering=1) if a.log else None

    master, slave = os.openpty()  # the slave stays open here so the program can close and reopen it
    tty.setraw(master)
    tty.setraw(slave)
    if os.path.lexists(a.link):
        os.remove(a.link)
    os.symlink(os.ttyname(slave), a.link)

    def stop(*_):
        if os.path.islink(a.link):
            os.remove(a.link)
        sys.exit(0)

    def lock(*_):
        for d in devices.values():
            for u in [d] + d.units:
                u.enabled = False

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    signal.signal(signal.SIGUSR1, lock)
    print("ready", a.link, flush=True)
    buf = b""
    try:
        while True:
            buf += os.read(master, 4096)
            *lines, buf = buf.replace(b"\n", b"\r").split(b"\r")
            for raw in lines:
                line = raw.decode("ascii", "replace").strip()
                if line:
                    reply = answer(devices, line)
                    os.write(master, reply.encode() + b"\n")
                    if log:
                        log.write("%s -> %s\n" % (line, reply))
    finally:
        stop()


if __name__ == "__main__":
    main()
