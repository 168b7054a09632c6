#!/usr/bin/env python3
"""Stand-in for a USB-ISS module with an MD03 motor driver on its I2C bus (hardware this
machine lacks). It serves a pseudo-terminal linked at --link, answers the commands the program
sends, and records each mode it is set to and each register write on --log (standard error by
default), one line each: "mode 0x60", "write REG VALUE"."""
import argparse, os, sys, tty

USB_ISS_COMMAND, ISS_VERSION, ISS_MODE = 0x5A, 0x01, 0x02
I2C_AD1, MD03_WRITE, MD03_READ = 0x55, 0xB0, 0xB1

parser = argparse.ArgumentParser()
parser.add_argument("--link", default="/dev/ttyACM0")
parser.add_argument("--firmware", type=int, default=7, help="USB-ISS firmware revision")
parser.add_argument("--software", type=int, default=9, help="MD03 register 7")
parser.add_argument("--temperature", type=int, default=25, help="MD03 register 4")
parser.add_argument("--current", type=int, default=0, help="MD03 register 5")
parser.add_argument("--answer", type=int, default=-1,
                    help="answer only this many commands, then stay silent with the port open")
parser.add_argument("--log", type=argparse.FileType("w"), default=sys.stderr)
args = parser.parse_args()

registers = bytearray(8)
registers[4], registers[5], registers[7] = args.temperature, args.current, args.software
mode = 0x40

master, slave = os.openpty()
tty.setraw(slave)
if os.path.lexists(args.link):
    os.remove(args.link)
os.symlink(os.ttyname(slave), args.link)


def read(count):
    data = b""
    while len(data) < count:
        data += os.read(master, count - len(data))
    return data


def record(line):
    args.log.write(line + "\n")
    args.log.flush()


answered = 0
try:
    while True:
        command = read(1)[0]
        if command == USB_ISS_COMMAND:
            request = read(1)[0]
            if request == ISS_VERSION:
                reply = bytes([0x07, args.firmware, mode])
            elif request == ISS_MODE:
                mode = read(1)[0]
                record("mode 0x%02X" % mode)
                reply = bytes([0xFF, 0x00])
            else:
                reply = b"\x00"
        elif command == I2C_AD1:
            address, register, count = read(3)
            if address == MD03_WRITE:
                for offset, value in enumerate(read(count)):
                    registers[register + offset] = value
                    record("write %d %d" % (register + offset, value))
                reply = b"\x01"
            elif address == MD03_READ:
                reply = bytes(registers[register:register + count])
            else:
                reply = b"\x00"
        else:
            continue
        if args.answer < 0 or answered < args.answer:
            answered += 1
            os.write(master, reply)
finally:
    os.remove(args.link)
