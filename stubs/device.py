#!/usr/bin/env python3
# Stand-in for the measuring unit on its serial adapter, a device that no machine here has. It replaces that
# unit for runs and tests: it serves a pseudo-terminal, links the slave at --link and answers the serial
# protocol the program speaks (see the project's protocol notes) from a parameter table that ps writes and
# pg reads. The Bluetooth option key (ps btfreecode) is a licence check: every key is refused.
import argparse, datetime, heapq, math, os, select, signal, sys, termios, time, tty

PROMPT = "cmd:"
PAGE = 10


def parse_args():
    p = argparse.ArgumentParser(description="stand-in for the measuring unit on a pseudo-terminal")
    p.add_argument("--link", default="/dev/ttyUSB0")
    p.add_argument("--typid", default="31")
    p.add_argument("--typ", default="1", choices=["1", "2", "3", "4"])
    p.add_argument("--subtyp", default="1", choices=["1", "2", "3", "4"])
    p.add_argument("--option", default="NONE", choices=["NONE", "IO", "CO", "IP", "CT", "COX"])
    p.add_argument("--adapter", default="1")
    p.add_argument("--fw", default="6.2.0")
    p.add_argument("--mode", default="MAN", choices=["MAN", "AUTO", "EDIT"])
    p.add_argument("--bt", default="none", choices=["none", "hw", "on"])
    p.add_argument("--errors", default="0")
    p.add_argument("--warnings", default="0")
    p.add_argument("--stact", default="0")
    p.add_argument("--k", default="OFF", choices=["ON", "OFF"])
    p.add_argument("--log")
    p.add_argument("--ignore", default="", help="a busy unit: the first ps write of this parameter gets no answer")
    return p.parse_args()


# Set points, current range, calibration values and limits per family, as plain scaled integers.
FAMILY = {
    "1": dict(SPUP=750, SPLOW=650, sphyst=10, cal1=700, cal2=400, ie=1400, GMAXW=10300, GMINW=9000,
              GMAXE=10500, GMINE=8500, OMAXW=40, OMINW=40, OMAXE=60, OMINE=60),
    "2": dict(SPUP=600, SPLOW=300, sphyst=10, cal1=470, cal2=0, ie=1000, GMAXW=110, GMINW=90,
              GMAXE=120, GMINE=80, OMAXW=30, OMINW=30, OMAXE=50, OMINE=50),
    "3": dict(SPUP=600, SPLOW=200, sphyst=10, cal1=0, cal2=1000, ie=1000, GMAXW=1050, GMINW=950,
              GMAXE=1100, GMINE=900, OMAXW=20, OMINW=20, OMAXE=50, OMINE=50),
    "4": dict(SPUP=15000, SPLOW=5000, sphyst=100, cal1=14130, cal2=0, ie=20000, GMAXW=110, GMINW=90,
              GMAXE=120, GMINE=80, OMAXW=0, OMINW=0, OMAXE=0, OMINE=0),
}
LF_SUBTYPE = {"2": dict(SPUP=1500, SPLOW=500, sphyst=10, cal1=1413, ie=2000),
              "3": dict(SPUP=1500, SPLOW=500, sphyst=10, cal1=1288, ie=2000),
              "4": dict(SPUP=1500, SPLOW=500, sphyst=10, cal1=1118, ie=2000)}


def initial_table(a):
    t = dict(typid=a.typid, typ=a.typ, SUBTYP=a.subtyp, option=a.option, serial="2403150042", usrtxt="Tank_1",
             mode="MODE_" + a.mode, flpversion="EN 1.4", lang="2", DISP="2", OPMODESTORE="ENABLE",
             swlogic="ACTIVE", swIndicator="ENABLE", STENABLE="ENABLE", st="365", stact=a.stact,
             AEE="DISABLE", AEA="DISABLE", aet="30", respdelay="5", ib="0",
             bthwoption="DISABLE" if a.bt == "none" else "ENABLE", btenable="ENABLE" if a.bt == "on" else "DISABLE",
             btpwr="ON" if a.bt == "on" else "OFF", BTPIN="1234", BTNAME="Unit_BT", BTMAC="00-1A-7D-DA-71-13",
             LANIP="192.168.1.10", LANGW="192.168.1.1", LANNM="255.255.255.0",
             grad_akt="9850", offset_akt="5", GRAD_AKT_PROZ="100", OFFSET_AKT_MV="5", LF_AKT="1000", LF_ALT="995",
             cal1_orp="470", cal2_orp="0", temp="250", tc="20", TOSET="0", TDIR="UP", TTYPE="PT1000",
             TDETECT="AUTO", tcomp="AUTO", tal="DISABLE", TLVL="600", THYST="20", tin="ON", din="ALARM_L",
             ifu="STROMFKT_4_20", manwarn="DISABLE", warcur="DISABLE", TUNIT="C", wkd="240315",
             MSRC_A="PH", MSRC_B="ORP", MSRC_C="TEMP", errors=a.errors, warnings=a.warnings, SP1STATE=a.k)
    for group, limits in (("P", FAMILY["1"]), ("R", FAMILY["2"])):  # LAB limits: pH (2 decimals) and ORP
        t.update({name + group: str(limits[name]) for name in limits if name[0] in "GO"})
    family = dict(FAMILY[a.typ])
    if a.typ == "4":
        family.update(LF_SUBTYPE.get(a.subtyp, {}))
    t.update({k: str(v) for k, v in family.items()})
    return {k.lower(): v for k, v in t.items()}


FLP_DEFAULT = ["0602", "0.0", "1", "0", "10", "5", "1", "0", "2", "", "", "", "0.000", "0.0", "7.00", "4.00",
               "59.16", "25.0", "1", "0", "0", "1", "0.000", "0.000", "1", "0", "0", "100", "0"]
LOG_TEXTS = ["HW Error", "Gradient", "Offset", "MeasRange Over", "Temp Level", "Service Timer", "Invalid Time",
             "Power On"]


class Device:
    def __init__(self, a, master, slave):
        self.a, self.master, self.slave = a, master, slave
        self.initial = initial_table(a)
        self.table = dict(self.initial)
        self.adapter = a.adapter
        self.flp = list(FLP_DEFAULT)
        self.syntax = False
        self.clock_offset = datetime.timedelta(seconds=-83)
        self.pages = []
        self.await_code = False
        self.boot_until = 0.0
        self.log_index = 0
        self.out = []
        self.seq = 0
        self.log = open(a.log, "a") if a.log else None
        self.ignore = a.ignore.lower()

    # output queue: (due time, sequence, bytes), so delayed lines do not hold up prompt answers
    def send(self, text, delay=0.0):
        self.seq += 1
        heapq.heappush(self.out, (time.time() + delay, self.seq, text.encode("ascii", "replace")))

    def flush_due(self):
        while self.out and self.out[0][0] <= time.time():
            data = heapq.heappop(self.out)[2]
            try:
                os.write(self.master, data)
            except BlockingIOError:
                termios.tcflush(self.slave, termios.TCIFLUSH)  # nobody reads: drop what is stale
            except OSError:
                pass

    def now(self):
        return datetime.datetime.now() + self.clock_offset

    def unit(self):
        return self.table["typ"][:1] or "1"

    def wave(self, period, amplitude):
        return amplitude * math.sin(2 * math.pi * time.time() / period)

    def dynamic(self, key):
        if key == "lastmeas":
            typ, sub = self.unit(), self.table["subtyp"][:1]
            if typ == "1":
                return "%.2f" % (7.0 + self.wave(60, 0.15))
            if typ == "2":
                return "%d" % (250 + self.wave(60, 20))
            if typ == "3":
                return "%.1f" % (25.0 + self.wave(90, 1.5))
            return "%d" % (1200 + self.wave(60, 80)) if sub in ("1", "2") else "%.2f" % (12.0 + self.wave(60, 0.8))
        if key == "meas_ph":
            return "%d" % (700 + self.wave(60, 15))
        if key == "meas_orp":
            return "%d" % (250 + self.wave(45, 20))
        if key in ("meas_temp", "tmeas"):
            return "%d" % (250 + self.wave(90, 15))
        if key == "adapter":
            return self.adapter
        if key == "logtime":
            t, self.log_index = self.now(), 0
            return t.replace(minute=t.minute - t.minute % 15, second=0).strftime("%d.%m.%y/%H:%M:%S")
        if key == "log":
            i, self.log_index = self.log_index, (self.log_index + 1) % 97
            if self.unit() == "2":  # a redox potential drifting up over the day
                return "%d" % (220 + i)
            base, amplitude = {"1": (700, 40)}.get(self.unit(), (250, 20))
            return "%d" % (base + amplitude * math.sin(2 * math.pi * i / 96))
        return None

    def error_log(self, count):
        t = self.now()
        entries = ["%03d %s %s" % (i + 1, (t - datetime.timedelta(hours=7 * i + 1)).strftime("%d.%m.%y/%H:%M:%S"),
                                   LOG_TEXTS[i % len(LOG_TEXTS)]) for i in range(45)][:count]
        return [entries[i:i + PAGE] for i in range(0, len(entries), PAGE)]

    def send_page(self):
        page = self.pages.pop(0)
        self.send("".join(e + "\r\n" for e in page) + ("press ENTER to continue\r\n" if self.pages else ""))

    def reply(self, cmd, name, value, pg):
        if self.syntax:
            fields = [name, value, "END"] if pg else [name, value, "-", "-", "-", "END"]
            self.send(cmd + "\r\n" + "a;" + ";".join(fields) + "\r\n")
        else:
            self.send(cmd + "\r\n" + value + "\r\n")

    def unknown(self, cmd):
        self.send(cmd + "\r\n" + ("e;para?;unknown parameter;-;-;-;END" if self.syntax else "unknown parameter")
                  + "\r\n")

    def handle(self, cmd):
        if self.log:
            self.log.write(cmd + "\n")
            self.log.flush()
        if time.time() < self.boot_until:
            return
        words = cmd.split(" ")
        if words[0] == "ps" and len(words) > 1 and words[1].lower() == self.ignore:
            self.ignore = ""
            return
        if cmd == "":
            if self.pages:
                self.send("\r\n")
                self.send_page()
            else:
                self.send(("a;;" + PROMPT + ";-;-;-;END" if self.syntax else PROMPT) + "\r\n")
            return
        self.pages = []
        if self.await_code:
            self.await_code = False
            self.adapter = cmd.strip()
            self.send(cmd + "\r\n")
        elif cmd == "v":
            termios.tcflush(self.slave, termios.TCIFLUSH)
            self.send("v\r\nSWVersion:" + self.a.fw + "\r\n")
        elif cmd == "xx":
            self.out, self.syntax, self.log_index = [], False, 0
            self.boot_until = time.time() + 1.0
        elif cmd == "bc cxhal":
            self.await_code = True
            self.send(cmd + "\r\ncode:\r\n")
        elif words[0] == "ei" and len(words) == 2 and words[1] in ("all", "100", "20"):
            self.pages = self.error_log(45 if words[1] == "all" else int(words[1]))
            self.send(cmd + "\r\n")
            self.send_page()
        elif cmd == "tr":
            self.send(cmd + "\r\n" + self.now().strftime("%d.%m.%y/%H:%M:%S") + "\r\n")
        elif words[0] == "ps" and len(words) == 3 and words[1].lower() in ("eich1", "eich2"):
            self.calibrate(words[1].lower())
            self.send(cmd + "\r\n")
            self.send("calibration OK\r\n", 1.2)
        elif words[0] == "pg" and len(words) >= 2:
            self.get(cmd, words)
        elif words[0] == "ps" and len(words) >= 2:
            self.set(cmd, words[1], " ".join(words[2:]))
        else:
            self.send(cmd + "\r\nunknown command\r\n")

    def get(self, cmd, words):
        name, key = words[1], words[1].lower()
        if key == "getflp" and len(words) == 3 and words[2].isdigit() and int(words[2]) < len(self.flp):
            return self.reply(cmd, name + " " + words[2], self.flp[int(words[2])], True)
        value = self.dynamic(key)
        if value is None:
            value = self.table.get(key)
        if value is None or len(words) > 2:
            return self.unknown(cmd)
        self.reply(cmd, name, value, True)

    def set(self, cmd, name, value):
        key = name.lower()
        if key == "syntax" and value in ("on", "off"):
            self.reply(cmd, name, value, False)
            self.syntax = value == "on"
        elif key == "btfreecode":
            # licence check: every key is refused; syntax mode gets a short line, so SendCmd returns "error"
            self.send(cmd + "\r\n" + ("a;" + name + ";NOK" if self.syntax else "NOK") + "\r\n")
        elif key == "time" and len(value) == 13 and value.isdigit():
            v = [int(value[i:i + 2]) for i in range(0, 12, 2)]
            try:
                self.clock_offset = datetime.datetime(2000 + v[0], *v[1:]) - datetime.datetime.now()
            except ValueError:
                return self.unknown(cmd)
            self.reply(cmd, name, value, False)
        elif key == "flpset":
            index, _, text = value.partition(" ")
            if not index.isdigit() or int(index) >= len(self.flp):
                return self.unknown(cmd)
            self.flp[int(index)] = text
            self.reply(cmd, name, text, False)
        elif key == "default" and value == "":
            self.table = dict(self.initial)
            self.reply(cmd, name, "OK", False)
        elif key in ("fmflpinit", "copy_flp_from_fm") and value == "":
            self.reply(cmd, name, "OK", False)
        elif key == "tsk" and value in ("stop", "start"):
            self.reply(cmd, name, value, False)
        elif key in self.table and key not in ("typid", "option", "serial", "stact", "errors", "warnings"):
            if key in ("lanip", "langw", "lannm"):
                value = value.replace(" ", ".")
            elif key == "ifu":
                value = {"1": "STROMFKT_0_20", "2": "STROMFKT_4_20"}.get(value, value)
            self.table[key] = value
            self.reply(cmd, name, value, False)
        else:
            self.unknown(cmd)

    def calibrate(self, which):
        t = self.table
        t["lf_alt"] = t["lf_akt"]
        t["lf_akt"] = str(int(t["lf_akt"]) + (3 if which == "eich1" else -2))
        if which == "eich1":
            t["offset_akt"] = str(int(t["offset_akt"]) + 1)
            t["offset_akt_mv"] = str(int(t["offset_akt_mv"]) + 1)
        else:
            t["grad_akt"] = str(int(t["grad_akt"]) - 10)
            t["grad_akt_proz"] = str(int(t["grad_akt_proz"]) - 1)


def main():
    a = parse_args()
    master, slave = os.openpty()
    tty.setraw(slave)  # raw, no echo by the tty layer
    tty.setraw(master)
    os.set_blocking(master, False)
    link, target = a.link, os.ttyname(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(target, link)

    def stop(signum, frame):
        if os.path.islink(link) and os.readlink(link) == target:
            os.remove(link)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("ready " + link, flush=True)
    device, pending = Device(a, master, slave), b""
    while True:
        wait = max(0.0, device.out[0][0] - time.time()) if device.out else 0.2
        readable = select.select([master], [], [], wait)[0]
        if readable:
            try:
                pending += os.read(master, 4096)
            except (BlockingIOError, OSError):
                time.sleep(0.02)  # our own slave fd keeps the master alive; this is only a hiccup
            while b"\r" in pending:
                line, pending = pending.split(b"\r", 1)
                device.handle(line.replace(b"\n", b"").decode("ascii", "replace"))
        device.flush_due()


if __name__ == "__main__":
    main()
