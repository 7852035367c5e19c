#!/usr/bin/env python3
# A plain stand-in for ONE CYRATIA block camera (VISCA address 1) so FensaTro can run here.
# It is not the device's firmware: it answers VISCA packets on stdin/stdout from a state dict.
import argparse
import os

ap = argparse.ArgumentParser()
ap.add_argument('--model', type=lambda a: int(a, 0), default=0x50, help='model ID in the version reply')
ap.add_argument('--log', help='append each received packet to this file as one hex line')
args = ap.parse_args()
MODEL = args.model

# Highest value of each reading that up/down and variable moves stop at (the lowest is 0).
HIGH = {'zoom': 0x4000, 'focus': 0xF000 if MODEL in (92, 95, 102) else 0xC000, 'dzoom': 235,
        'r_gain': 255, 'b_gain': 255, 'shutter': 21, 'iris': 17, 'gain': 15, 'bright': 31,
        'exp_comp': 14, 'aperture': 15, 'vphase': 624 if MODEL >= 68 else 255}

# Start values, restored by the camera reset (04 19 03). On/off values are kept as sent
# (02 on, 03 off; see the command table for the others).
DEFAULTS = {
    'power': 2, 'mute': 3, 'flip': 3, 'lr_reverse': 3, 'freeze': 3, 'effect': 0, 'stabilizer': 3,
    'lock_mode': 0, 'display': 3, 'title_display': 3, 'title': ' ' * 20, 'key_lock': 0,
    'camera_id': 1, 'format': 0, 'zoom': 0, 'dzoom_on': 3, 'dzoom_mode': 0, 'dzoom': 0,
    'focus': 0x1000, 'af': 2, 'af_sens': 2, 'near_limit': 0x10, 'af_mode': 0, 'af_active': 5,
    'af_interval': 5, 'wb': 0, 'r_gain': 0x80, 'b_gain': 0x80, 'ae': 0, 'slow_shutter': 3,
    'shutter': 6, 'iris': 10, 'gain': 1, 'gain_limit': 0x0F, 'bright': 0x10, 'exp_comp_on': 3,
    'exp_comp': 7, 'back_light': 3, 'slow_ae': 1, 'spot_ae': 3, 'spot_x': 8, 'spot_y': 8,
    'aperture': 5, 'high_reso': 3, 'nr': 2, 'gamma': 0, 'high_sens': 3, 'icr': 3, 'auto_icr': 3,
    'icr_threshold': 0x0E, 'icr_alarm_reply': 3, 'ir_correction': 0, 'vphase': 0, 'deg180': 3,
    'wd': 3, 'wd_disp': 0, 'wd_sens': 1, 'wd_black': 0, 'wd_white': 0, 'wd_ex_hi': 0,
    'wd_ex_lo': 0, 'wd_norm': 0x10, 'wd_short': 0x10, 'alarm': 3, 'alarm_mode': 0,
    'detect_level': 0, 'md': 3, 'day_level': 0x10, 'night_level': 0x08, 'ae_level': 0x0C,
    'privacy_mask': 0, 'pan': 0, 'tilt': 0, 'grid': 0, 'chroma': 0, 'ce_on': 3,
    'ce2_threshold': 0x20, 'ce2_color1': 0, 'ce2_color2': 0, 'phase_reversal': 0,
    'temperature': 0x25,
}
# The camera's state: the defaults plus tables keyed by register, address or mask number.
st = dict(DEFAULTS, registers={0x72: 1}, mem16={}, eeprom={}, mask_size={}, presets={})
# Factory data: year, month, day, write count, temperature (one byte each), use time high, low.
FACTORY = (24, 6, 15, 3, 25, 0x0001, 0x2345)
# What a memory preset keeps.
PRESET = ('zoom', 'dzoom', 'focus', 'af', 'wb', 'r_gain', 'b_gain', 'ae', 'shutter', 'iris',
          'gain', 'bright', 'exp_comp', 'aperture')

# Value layouts below: n > 0 is n bytes of one nibble each (0p 0q ...), n < 0 is -n whole
# bytes, high first in both.
def value(bs, n):
    v = 0
    for b in bs:
        v = (v << 4 | b & 0x0F) if n > 0 else (v << 8 | b)
    return v

def split(v, n):
    if n > 0:
        return [(v >> 4 * i) & 0x0F for i in range(n - 1, -1, -1)]
    return [(v >> 8 * i) & 0xFF for i in range(-n - 1, -1, -1)]

# Commands keyed by the bytes after "8n 01" (three of them after 7E), then the data left.
# One data byte kept as sent.
SWITCH = {
    (4, 0x00): 'power', (4, 0x75): 'mute', (4, 0x66): 'flip', (4, 0x61): 'lr_reverse',
    (4, 0x62): 'freeze', (4, 0x63): 'effect', (4, 0x34): 'stabilizer', (0x7E, 4, 0x60): 'lock_mode',
    (6, 6): 'display', (4, 0x74): 'title_display', (4, 0x17): 'key_lock', (4, 0x06): 'dzoom_on',
    (4, 0x36): 'dzoom_mode', (4, 0x38): 'af', (4, 0x58): 'af_sens', (4, 0x57): 'af_mode',
    (4, 0x35): 'wb', (4, 0x39): 'ae', (4, 0x5A): 'slow_shutter', (4, 0x2C): 'gain_limit',
    (4, 0x3E): 'exp_comp_on', (4, 0x33): 'back_light', (4, 0x5D): 'slow_ae', (4, 0x59): 'spot_ae',
    (4, 0x52): 'high_reso', (4, 0x53): 'nr', (4, 0x5B): 'gamma', (4, 0x5E): 'high_sens',
    (4, 0x01): 'icr', (4, 0x51): 'auto_icr', (4, 0x31): 'icr_alarm_reply',
    (4, 0x11): 'ir_correction', (0x7E, 1, 0x5D): 'deg180', (4, 0x3D): 'wd', (4, 0x6B): 'alarm',
    (4, 0x6C): 'alarm_mode', (4, 0x1B): 'md', (4, 0x5F): 'chroma', (4, 0x50): 'ce_on',
    (4, 0x7C): 'grid',
}
# Values in several fields (key None: a field that is not kept).
FIELDS = {
    (4, 0x22): [('camera_id', 4)], (4, 0x47): [('zoom', 4)], (4, 0x46): [('dzoom', 4)],
    (4, 0x48): [('focus', 4)], (4, 0x28): [('near_limit', 2), (None, 2)],
    (4, 0x27): [('af_active', 2), ('af_interval', 2)],
    (4, 0x43): [('r_gain', 4)], (4, 0x44): [('b_gain', 4)], (4, 0x4A): [('shutter', 4)],
    (4, 0x4B): [('iris', 4)], (4, 0x4C): [('gain', 4)], (4, 0x4D): [('bright', 4)],
    (4, 0x4E): [('exp_comp', 4)], (4, 0x42): [('aperture', 4)],
    (4, 0x29): [('spot_x', 2), ('spot_y', 2)], (4, 0x21): [('icr_threshold', 4)],
    (0x7E, 1, 0x5C): [('vphase', 4)],
    (4, 0x2D): [(None, 1), ('wd_disp', 1), ('wd_sens', 1), ('wd_black', 1), ('wd_white', 1),
                ('wd_ex_hi', 1), ('wd_ex_lo', 1), ('wd_norm', 2), ('wd_short', 2)],
    (4, 0x6D): [('day_level', 2), ('night_level', 2)],
    (4, 0x1C): [('md_disp', 1), ('md_frame', 1), ('md_t0', 1), ('md_t1', 1), ('md_i0', 1),
                ('md_i1', 1)],
    (4, 0x1D): [('md_win_frame', 1), ('md_win_sx', 1), ('md_win_sy', 1), ('md_win_ex', 1),
                ('md_win_ey', 1)],
    (4, 0x20): [('ce_threshold', -1), (None, -1), ('ce_high_y', -1), ('ce_high_cr', -1),
                ('ce_high_cb', -1), ('ce_low_y', -1), ('ce_low_cr', -1), ('ce_low_cb', -1)],
    (0x7E, 4, 0x20): [('ce2_threshold', -1), ('ce2_color1', -1), ('ce2_color2', -1)],
    (4, 0x77): [('privacy_mask', -4)],
    (4, 0x78): [('color_mask', -4), ('mask_color1', -1), ('mask_color2', -1)],
    (4, 0x79): [('pan', 3), ('tilt', 3)],
    (4, 0x7B): [('mask_no', -1), ('mask_pan', 3), ('mask_tilt', 3), ('mask_zoom', 4)],
    (4, 0x6F): [('ni_mask', -1), ('ni_pan', 2), ('ni_tilt', 2), ('ni_width', 2), ('ni_height', 2)],
    (0x7E, 1, 0x11): [('phase_write', -1), ('phase_reversal', 2)],
}
# 02 up, 03 down (one step), the reset byte restores the default; V-phase 00 is stop.
STEP = {
    (4, 0x03): ('r_gain', 0), (4, 0x04): ('b_gain', 0), (4, 0x0A): ('shutter', 0),
    (4, 0x0B): ('iris', 0), (4, 0x0C): ('gain', 0), (4, 0x0D): ('bright', 0),
    (4, 0x0E): ('exp_comp', 0), (4, 0x02): ('aperture', 0), (0x7E, 1, 0x5B): ('vphase', 4),
}
# Variable moves 2s/3s go one step of (s+1)*unit at once, so 00 (stop) only acknowledges.
# Far lowers the focus value (towards infinity), near raises it.
MOVE = {(4, 0x07): ('zoom', 0x100, 1), (4, 0x08): ('focus', 0x100, -1), (4, 0x06): ('dzoom', 8, 1)}
# Commands that are only acknowledged: I/F clear, one push trigger, one push AF, lens
# initialize, comp scan, protect release.
ACK_ONLY = {((0, 1), ()), ((4, 0x10), (5,)), ((4, 0x18), (1,)), ((4, 0x19), (1,)),
            ((4, 0x19), (2,)), ((0x7E, 1, 0x0F), ())}

def command(key, d):
    """Applies one command to the state; False when the camera does not know it."""
    if (key, tuple(d)) in ACK_ONLY:
        pass
    elif key in MOVE and len(d) == 1 and (d[0] == 0 or d[0] >> 4 in (2, 3)):
        k, unit, sign = MOVE[key]
        if d[0]:
            step = ((d[0] & 0x0F) + 1) * unit * (sign if d[0] >> 4 == 2 else -sign)
            st[k] = max(0, min(HIGH[k], st[k] + step))
    elif key in STEP and len(d) == 1:
        k, reset = STEP[key]
        if d[0] == 2:
            st[k] = min(st[k] + 1, HIGH[k])
        elif d[0] == 3:
            st[k] = max(st[k] - 1, 0)
        elif d[0] == reset:
            st[k] = DEFAULTS[k]
        elif d[0] != 0:
            return False
    elif key == (4, 0x19) and d == [3]:
        st.update(DEFAULTS)
    elif key == (4, 0x18) and d == [2]:
        st['focus'] = DEFAULTS['focus']          # infinity
    elif key == (4, 0x74) and d == [0]:
        st['title'] = ' ' * 20                   # title clear
    elif key == (4, 0x73) and len(d) == 11 and d[0] in (0x20, 0x21):
        i = (d[0] & 1) * 10
        st['title'] = st['title'][:i] + ''.join(chr(c) for c in d[1:]) + st['title'][i + 10:]
    elif key == (4, 0x76) and len(d) == 6:
        st['mask_size'][d[0]] = (value(d[2:4], 2), value(d[4:6], 2))
    elif key == (4, 0x24) and len(d) == 3:
        st['registers'][d[0]] = value(d[1:], 2)
    elif key == (4, 0x25) and len(d) == 5:
        st['mem16'][d[0]] = value(d[1:], 4)
    elif key == (0x7E, 1, 0x10) and len(d) == 10:
        st['eeprom'][tuple(d[:6])] = value(d[6:], 4)
    elif key == (4, 0x3F) and len(d) == 2 and d[0] in (0, 1, 2):
        if d[0] == 0:
            st['presets'].pop(d[1], None)
        elif d[0] == 1:
            st['presets'][d[1]] = {k: st[k] for k in PRESET}
        else:
            st.update(st['presets'].get(d[1], {}))
    elif key in SWITCH and len(d) == 1:
        st[SWITCH[key]] = d[0]
    elif key in FIELDS and len(d) == sum(abs(n) for _, n in FIELDS[key]):
        for k, n in FIELDS[key]:
            if k:
                st[k] = value(d[:abs(n)], n)
            d = d[abs(n):]
    else:
        return False
    return True

def on(k):
    return 1 if st[k] == 2 else 0

# Inquiries keyed as commands are; each gives the reply's (value, layout) fields from the
# state and its data bytes d. INQ_DATA: how many data bytes an inquiry has (default none).
INQUIRIES = {
    (0, 2): lambda d: [(0x0020, -2), (MODEL, -2), (0x0100, -2), (2, -1)],
    (0x7E, 0x7E, 0): lambda d: [
        (st['zoom'], 4), (st['near_limit'], 2), (st['focus'], 4), (0, -1),
        (on('af') | on('dzoom_on') << 1 | (st['af_sens'] == 3) << 2 | (st['dzoom_mode'] == 1) << 3, -1),
        (0, -1)],
    (4, 0x46): lambda d: [(st['dzoom'], 4)],
    (0x7E, 0x7E, 1): lambda d: [
        (st['r_gain'], 2), (st['b_gain'], 2), (st['wb'], 1), (st['aperture'], 1),
        (on('back_light') | on('exp_comp_on') << 1 | on('slow_shutter') << 2, -1),
        (st['shutter'], 2), (st['iris'], 2), (st['gain'], 1), (st['bright'], 2),
        (st['exp_comp'], 1), (st['slow_ae'], 2)],
    (0x7E, 0x7E, 2): lambda d: [
        (on('key_lock') | on('display') << 1 | on('title_display') << 2 | on('high_reso') << 3, -1),
        (st['camera_id'], 4), (st['format'], 1)],
    (0x7E, 0x7E, 3): lambda d: [
        (on('icr') | on('auto_icr') << 1 | on('deg180') << 3 | on('high_sens') << 4, -1),
        (st['icr_threshold'], 2), (st['vphase'], 4), (st['nr'], 1), (st['gamma'], 1),
        ({2: 1, 0: 2}.get(st['stabilizer'], 0), 1), (st['gain_limit'], 1)],
    (4, 0x39): lambda d: [(st['ae'], 1)],
    (4, 0x57): lambda d: [(st['af_mode'], 1)],
    (4, 0x27): lambda d: [(st['af_active'], 2), (st['af_interval'], 2)],
    (4, 0x6C): lambda d: [(on('alarm'), 1), (st['alarm_mode'], 1), (st['detect_level'], 1),
                          (on('md'), 1)],
    (4, 0x6D): lambda d: [(st['day_level'], 2), (st['night_level'], 2), (st['ae_level'], 2)],
    (4, 0x3D): lambda d: [(st['wd'], -1)],
    (4, 0x2D): lambda d: [(st[k], 1) for k in ('wd_disp', 'wd_sens', 'wd_black', 'wd_white',
                                               'wd_ex_hi', 'wd_ex_lo')]
                         + [(st['wd_norm'], 2), (st['wd_short'], 2)],
    (4, 0x68): lambda d: [(st['temperature'], 4)],
    (0x7E, 1, 0x68): lambda d: [(st['temperature'], 2)],
    (4, 0x77): lambda d: [(st['privacy_mask'], -4)],
    (4, 0x79): lambda d: [(st['pan'], 3), (st['tilt'], 3)],
    (4, 0x76): lambda d: [(v, 2) for v in st['mask_size'].get(d[0], (0x10, 0x10))],
    (4, 0x47): lambda d: [(st['zoom'], 4)],
    (4, 0x11): lambda d: [(st['ir_correction'], 1)],
    (4, 0x24): lambda d: [(st['registers'].get(d[0], 0), 2)],
    (4, 0x50): lambda d: [(st['ce_on'], -1)],
    (0x7E, 4, 0x20): lambda d: [(st['ce2_threshold'], -1), (st['ce2_color1'], -1),
                                (st['ce2_color2'], -1)],
    (4, 0x5F): lambda d: [(st['chroma'], 1)],
    (0x7E, 1, 0x11): lambda d: [(st['phase_reversal'], 2)],
    (4, 0x25): lambda d: [(st['mem16'].get(d[0], 0), 4)],
    (0x7E, 1, 0x12): lambda d: [(v, 2) for v in FACTORY[:5]] + [(FACTORY[5], 4), (FACTORY[6], 4)],
    (0x7E, 1, 0x10): lambda d: [(st['eeprom'].get(tuple(d), 0), 4)],
}
INQ_DATA = {(4, 0x76): 1, (4, 0x24): 1, (4, 0x25): 1, (0x7E, 1, 0x10): 6}

def answer(p):
    """The reply to one received packet, or None."""
    if p == b'\x88\x30\x01\xff':
        return b'\x88\x30\x02\xff'
    if p == b'\x88\x01\x00\x01\xff':
        return p
    if p[0] != 0x81:
        return None                              # another camera's packet
    body = list(p[1:-1])
    n = 4 if body[1:2] == [0x7E] else 3
    key, d = tuple(body[1:n]), body[n:]
    if body[:1] == [0x01] and command(key, d):
        return b'\x90\x41\xff\x90\x51\xff'
    if body[:1] == [0x09] and key in INQUIRIES and len(d) == INQ_DATA.get(key, 0):
        return bytes([0x90, 0x50] + sum((split(v, k) for v, k in INQUIRIES[key](d)), []) + [0xFF])
    return b'\x90\x60\x02\xff'

log = open(args.log, 'a') if args.log else None
buf = bytearray()
while True:
    data = os.read(0, 256)
    if not data:
        break
    for b in data:
        buf.append(b)
        if b != 0xFF:
            continue
        if log:
            log.write(buf.hex().upper() + '\n')
            log.flush()
        reply = answer(bytes(buf))
        buf.clear()
        if reply:
            os.write(1, reply)
