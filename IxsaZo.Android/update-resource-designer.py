#!/usr/bin/env python3
"""Regenerates src/Android/Resource.Designer.cs from Resources/ with Debian's aapt, as the Xamarin build does.

Needs `apt-get install aapt android-framework-res`. Like Xamarin, it hands aapt lower-case file names and gives the
fields the names of the files. Debian's framework resources lack android:itemHeight, which SortableListView's styleable
names, so aapt is given a local attribute of that name and the index keeps the android_ prefix. The Font class, which
has no resources here, is kept as it stands.
"""
import os, re, shutil, subprocess, tempfile

here = os.path.dirname(os.path.abspath(__file__))
designer = os.path.join(here, "src/Android/Resource.Designer.cs")
classes = {"attr": "Attribute", "color": "Color", "dimen": "Dimension", "drawable": "Drawable", "id": "Id",
           "layout": "Layout", "menu": "Menu", "string": "String", "styleable": "Styleable"}

work = tempfile.mkdtemp()
names = {}  # (type, lower-case name) -> name as written
for folder in sorted(os.listdir(os.path.join(here, "Resources"))):
    os.makedirs(os.path.join(work, "res", folder))
    for file in os.listdir(os.path.join(here, "Resources", folder)):
        base, ext = os.path.splitext(file)
        names[(folder, base.lower())] = base
        with open(os.path.join(here, "Resources", folder, file), "rb") as f:
            data = f.read()
        if ext == ".xml":
            data = data.replace(b'<attr name="android:itemHeight" />', b'<attr name="itemHeight" format="dimension" />')
            data = data.replace(b"android:itemHeight=", b"app:itemHeight=")
        with open(os.path.join(work, "res", folder, base.lower() + ext), "wb") as f:
            f.write(data)

# aapt keeps the public ids only when it also writes the package.
subprocess.run(["aapt", "package", "-f", "-F", os.path.join(work, "resources.apk"), "-m", "-J", work, "-S", os.path.join(work, "res"),
                "-M", os.path.join(here, "Properties/AndroidManifest.xml"),
                "-I", "/usr/share/android-framework-res/framework-res.apk", "--output-text-symbols", work], check=True)

fields = {}
with open(os.path.join(work, "R.txt")) as f:
    for line in f:
        kind, type_, name, value = line.split(" ", 3)
        if (type_, name) == ("attr", "itemHeight"):
            continue
        name = names.get((type_, name), name).replace("SortableListView_itemHeight", "SortableListView_android_itemHeight")
        fields.setdefault(type_, []).append((name, kind, value.strip()))
shutil.rmtree(work)

with open(designer) as f:
    old = f.read()
font = re.search(r"\t\tpublic class Font \{.*?\n\t\t\}\n", old, re.S).group(0)

out = []
for type_ in sorted(fields, key=lambda t: classes[t]):
    cls = classes[type_]
    out.append(f"\t\tpublic partial class {cls} {{\n\t\t\t\n")
    for name, kind, value in sorted(fields[type_], key=lambda f: f[0].lower()):
        if kind == "int[]":
            ids = [str(int(v, 16) - (1 << 32 if int(v, 16) >= 1 << 31 else 0)) for v in re.findall(r"0x[0-9a-f]+", value)]
            out.append(f"\t\t\tpublic static int[] {name} = new int[] {{\n\t\t\t\t\t" + ",\n\t\t\t\t\t".join(ids) + "};\n\t\t\t\n")
        elif type_ == "styleable":
            out.append(f"\t\t\t// aapt resource value: {value}\n\t\t\tpublic const int {name} = {value};\n\t\t\t\n")
        else:
            out.append(f"\t\t\t// aapt resource value: {value}\n\t\t\tpublic const int {name} = {int(value, 16)};\n\t\t\t\n")
    out.append(f"\t\t\tstatic {cls}() {{\n\t\t\t\tglobal::Android.Runtime.ResourceIdManager.UpdateIdValues();\n\t\t\t}}\n"
               f"\t\t\t\n\t\t\tprivate {cls}() {{\n\t\t\t}}\n\t\t}}\n\t\t\n")
    if cls == "Drawable":
        out.append(font + "\t\t\n")

head, rest = old.split("\tpublic partial class Resource {\n", 1)
if "ResourceDesignerAttribute" not in head:
    head = head.replace("namespace IxsaZo.Android {",
                        '[assembly: global::Android.Runtime.ResourceDesignerAttribute("IxsaZo.Android.Resource", IsApplication=true)]\n\n'
                        "namespace IxsaZo.Android {")
with open(designer, "w") as f:
    f.write(head + "\tpublic partial class Resource {\n\t\t\n" + "".join(out).rstrip("\t\n") + "\n\t}\n}\n#pragma warning restore 1591\n")
