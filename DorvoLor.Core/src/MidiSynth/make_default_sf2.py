# Writes Default.sf2, the sound font MidiSynthPlayer.Initialize("") loads when no other is given:
# one looped sine-wave sample under one instrument, with a preset for each sound name the program
# plays by default (the price window's trade and alert sounds, the adapter's two alerts).
# Run: python3 make_default_sf2.py  (in this folder)
import math, struct

PRESETS = ["Sell Female", "Buy Female", "PriceAlert", "welcome", "check connection"]
RATE, CYCLES, PERIOD = 22050, 20, 50          # 50 samples a cycle: 441 Hz, close to A4 (key 69)

def chunk(tag, data):
    if len(data) % 2:
        data += b"\0"
    return tag + struct.pack("<I", len(data)) + data

def lst(tag, *chunks):
    return chunk(b"LIST", tag + b"".join(chunks))

def name20(s):
    return s.encode("ascii")[:19].ljust(20, b"\0")

count = CYCLES * PERIOD
samples = [int(12000 * math.sin(2 * math.pi * i / PERIOD)) for i in range(count)]
smpl = struct.pack("<%dh" % (count + 46), *(samples + [0] * 46))

phdr = b"".join(name20(n) + struct.pack("<HHHIII", i, 0, i, 0, 0, 0) for i, n in enumerate(PRESETS))
phdr += name20("EOP") + struct.pack("<HHHIII", 0, 0, len(PRESETS), 0, 0, 0)
pbag = b"".join(struct.pack("<HH", i, 0) for i in range(len(PRESETS) + 1))
pgen = b"".join(struct.pack("<HH", 41, 0) for _ in PRESETS) + struct.pack("<HH", 0, 0)   # 41: instrument 0
inst = name20("Sine") + struct.pack("<H", 0) + name20("EOI") + struct.pack("<H", 1)
ibag = struct.pack("<HH", 0, 0) + struct.pack("<HH", 2, 0)
igen = struct.pack("<HH", 54, 1) + struct.pack("<HH", 53, 0) + struct.pack("<HH", 0, 0)  # loop; sample 0
shdr = name20("Sine") + struct.pack("<IIIIIBbHH", 0, count, 0, count, RATE, 69, 0, 0, 1)
shdr += name20("EOS") + struct.pack("<IIIIIBbHH", 0, 0, 0, 0, 0, 0, 0, 0, 0)
mod0 = b"\0" * 10

body = b"sfbk" + lst(b"INFO", chunk(b"ifil", struct.pack("<HH", 2, 1)), chunk(b"isng", b"EMU8000\0"),
                     chunk(b"INAM", b"DorvoLor Default\0")) \
     + lst(b"sdta", chunk(b"smpl", smpl)) \
     + lst(b"pdta", chunk(b"phdr", phdr), chunk(b"pbag", pbag), chunk(b"pmod", mod0), chunk(b"pgen", pgen),
           chunk(b"inst", inst), chunk(b"ibag", ibag), chunk(b"imod", mod0), chunk(b"igen", igen),
           chunk(b"shdr", shdr))
open("Default.sf2", "wb").write(b"RIFF" + struct.pack("<I", len(body)) + body)
