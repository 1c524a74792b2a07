#!/usr/bin/env python3
"""Writes each form's own resources (<Namespace>.<Form>.resources): every key its code reads through
new ComponentResourceManager(typeof(Form)) - icons as blank 16x16 placeholders (the caption's size), strings from TEXTS below -
in src/GalsaVia/Properties/Forms/, which GalsaVia.csproj embeds.  usage: python3 tools/formresources.py  (needs resgen)"""
import base64, glob, os, re, struct, subprocess, tempfile
from xml.sax.saxutils import escape
os.chdir(os.path.join(os.path.dirname(os.path.abspath(__file__)), '..'))
TEXTS = {  # strings the forms read from their resources: the text their label shows
    'ValdaLor.Forms.PdfPrinterForm/lblMessage.Text': 'برای دیدن و چاپ فایل PDF، نرم افزار Adobe Reader را نصب کنید.',
    'GalsaVia.Activation.ActivationForm/loginDescriptionLabel.Text': 'برای فعال سازی، کد مشتری و رمز عبور خود را وارد کنید.',
    'GalsaVia.Activation.ActivationForm/activationCodeDescriptionLabel.Text': 'کد فعال سازی را که از پشتیبانی گرفته اید وارد کنید.',
    'GalsaVia.Activation.ActivationForm/activateDescriptionLabel.Text': 'نرم افزار به صورت اینترنتی فعال می شود؛ به اینترنت وصل شوید.',
    'GalsaVia.Activation.ActivationForm/registerDescriptionLabel.Text': 'اگر کد مشتری ندارید، ابتدا ثبت نام کنید.',
}

def icon(size=16):  # a blank (fully transparent) 32-bit icon
    mask = ((size + 31) // 32 * 4) * size
    bmp = struct.pack('<IiiHHIIiiII', 40, size, size * 2, 1, 32, 0, size * size * 4 + mask, 0, 0, 0, 0)
    bmp += b'\0' * (size * size * 4) + b'\xff' * mask
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', size % 256, size % 256, 0, 0, 1, 32, len(bmp), 22) + bmp

src = {f: open(f, encoding='utf-8-sig').read() for f in glob.glob('src/**/*.cs', recursive=True)}
classes = {}  # simple name -> [(namespace, file)]
for f, s in src.items():
    for m in re.finditer(r'\bclass\s+(\w+)', s):
        ns = re.findall(r'\bnamespace\s+([\w.]+)', s[:m.start()])
        classes.setdefault(m.group(1), []).append((ns[-1] if ns else '', f))

forms = {}  # full name -> (file, {key: value})
for f, s in sorted(src.items()):
    for m in re.finditer(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\s*\(\s*typeof\s*\(\s*([\w.]+)\s*\)\s*\)', s):
        var, name = m.groups()
        ns = (re.findall(r'\bnamespace\s+([\w.]+)', s[:m.start()]) or [''])[-1]
        cands = classes.get(name.split('.')[-1], [])
        pick = [c for c in cands if '.' in name and c[0] + '.' + c[1] == name] or [c for c in cands if c[1] == f] \
            or [c for c in cands if c[0] == ns] or cands or [(ns, f)]
        full = name if '.' in name else (pick[0][0] + '.' + name).lstrip('.')
        keys = forms.setdefault(full, {})
        for r in re.finditer(var + r'\.(GetObject|GetString)\s*\(', s):
            kind, depth, j = r.group(1), 1, r.end()
            while depth:
                depth += {'(': 1, ')': -1}.get(s[j], 0); j += 1
            arg, target = s[r.end():j - 1], re.search(r'([\w.]+)\s*=[^=;{}]*$', s[:r.start()]).group(1)
            lit = re.fullmatch(r'\s*"([^"]*)"\s*', arg)
            # a decrypted or obfuscated key is the designer's own name for what it sets
            key = lit.group(1) if lit else ('$this.Icon' if re.fullmatch(r'(this\.|base\.)?Icon', target) else target.replace('this.', ''))
            if not key:
                continue
            keys[key] = ('icon', None) if kind == 'GetObject' and key.endswith('Icon') else ('text', TEXTS[full + '/' + key])

with tempfile.TemporaryDirectory() as tmp:
    for full, keys in sorted(forms.items()):
        out = 'src/GalsaVia/Properties/Forms/%s.resources' % full
        rows = []
        for k, (kind, v) in sorted(keys.items()):
            if kind == 'icon':
                rows.append('<data name="%s" type="System.Drawing.Icon, System.Drawing" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>'
                            % (escape(k), base64.b64encode(icon()).decode()))
            else:
                rows.append('<data name="%s" xml:space="preserve"><value>%s</value></data>' % (escape(k), escape(v)))
        resx = os.path.join(tmp, full + '.resx')
        open(resx, 'w', encoding='utf-8').write('<?xml version="1.0" encoding="utf-8"?><root>'
            '<resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>'
            '<resheader name="version"><value>2.0</value></resheader>'
            '<resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms</value></resheader>'
            '<resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms</value></resheader>'
            + ''.join(rows) + '</root>')
        subprocess.run(['resgen', '-usesourcepath', resx, out], check=True, stdout=subprocess.DEVNULL)
        print('%s\t%s' % (full, ', '.join(sorted(keys))))
