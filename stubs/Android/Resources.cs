// Stand-in for Android's resource system (android.content.res, android.util): values, layouts and menus read from the app's Resources folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    public class Configuration : Java.Lang.Object
    {
        /// <summary>
        /// Orientation and smallest width are fixed defaults that change only when set, while on
        /// Android the configuration follows the device.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public int SmallestScreenWidthDp { get; set; } = 360;
    }

    public class AssetManager : Java.Lang.Object
    {
        readonly string root;
        internal AssetManager(string root) { this.root = root; }

        // Names of the files and folders under the path; an unknown path lists nothing, as on Android.
        public string[] List(string path)
        {
            var dir = Path.Combine(root, path ?? "");
            return Directory.Exists(dir)
                ? Directory.EnumerateFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray()
                : new string[0];
        }
    }

    public class TypedArray : Java.Lang.Object
    {
        readonly List<(int Index, string Value)> present;
        internal TypedArray(List<(int, string)> present) { this.present = present; }

        public int IndexCount => present.Count;

        public int GetIndex(int at) => present[at].Index;

        public int GetDimensionPixelSize(int index, int defValue)
        {
            var value = present.FirstOrDefault(p => p.Index == index).Value;
            return value == null ? defValue : Host.Device.Current.ResourceTable.DimensionPixels(value);
        }

        /// <summary>
        /// Recycle does nothing, so a TypedArray stays usable and can be recycled twice, while
        /// Android throws a RuntimeException on a second recycle.
        /// </summary>
        public void Recycle()
        {
        }
    }

    public class Resources : Java.Lang.Object
    {
        readonly ResourceTable table;

        internal Resources(ResourceTable table)
        {
            this.table = table;
            AppTheme = new Theme(table);
        }

        internal Theme AppTheme { get; }

        public Configuration Configuration { get; } = new Configuration();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public string GetString(int id) => table.Unescape(table.Value("string", id));

        public string GetString(int id, params Java.Lang.Object[] formatArgs) =>
            JavaFormat.Format(GetString(id), formatArgs.Select(a => (object)a?.ToString()).ToArray());

        public int GetDimensionPixelSize(int id) => table.DimensionPixels(table.Value("dimen", id));

        internal int GetColorArgb(int id) => ResourceTable.ParseColor(table.Value("color", id));

        public class NotFoundException : Java.Lang.Throwable
        {
            public NotFoundException(string message) : base(message) { }
        }

        public class Theme : Java.Lang.Object
        {
            readonly ResourceTable table;
            internal Theme(ResourceTable table) { this.table = table; }

            // The styleable array names the attributes; only those set in the layout are returned.
            public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
            {
                var present = new List<(int, string)>();
                foreach (var (index, ns, name) in table.StyleableAttributes(attrs))
                {
                    var value = set?.GetAttributeValue(ns, name);
                    if (value != null)
                        present.Add((index, value));
                }
                return new TypedArray(present);
            }
        }
    }

    /// <summary>The app's resources: ids from its Resource class, values and files from its Resources folder.</summary>
    sealed class ResourceTable
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";
        internal const string AppNs = "http://schemas.android.com/apk/res-auto";
        /// <summary>
        /// A fixed density of 2 is used for dp, and DisplayMetrics defaults to it and to 720 by
        /// 1280 pixels, while on Android these come from the device.
        /// </summary>
        internal const float Density = 2f;

        static readonly Dictionary<string, string> typeOfClass = new Dictionary<string, string>
        {
            ["Attribute"] = "attr", ["Color"] = "color", ["Dimension"] = "dimen", ["Drawable"] = "drawable", ["Id"] = "id",
            ["Layout"] = "layout", ["Menu"] = "menu", ["String"] = "string", ["Font"] = "font",
        };

        readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        readonly List<(string Name, int[] Array, List<(int Index, string Ns, string Attr)> Attrs)> styleables =
            new List<(string, int[], List<(int, string, string)>)>();

        public ResourceTable(Assembly app)
        {
            Root = Path.Combine(Path.GetDirectoryName(app.Location), "Resources");
            var designer = app.GetCustomAttribute<Runtime.ResourceDesignerAttribute>()
                ?? throw new InvalidOperationException(app.GetName().Name + " has no [assembly: ResourceDesigner]");
            var resource = app.GetType(designer.FullName, true);
            foreach (var nested in resource.GetNestedTypes())
            {
                const BindingFlags flags = BindingFlags.Public | BindingFlags.Static;
                if (nested.Name == "Styleable")
                {
                    var fields = nested.GetFields(flags);
                    foreach (var array in fields.Where(f => f.FieldType == typeof(int[])))
                    {
                        var attrs = fields.Where(f => f.FieldType == typeof(int) && f.Name.StartsWith(array.Name + "_"))
                            .Select(f =>
                            {
                                var attr = f.Name.Substring(array.Name.Length + 1);
                                return attr.StartsWith("android_")
                                    ? ((int)f.GetValue(null), AndroidNs, attr.Substring(8))
                                    : ((int)f.GetValue(null), AppNs, attr);
                            }).ToList();
                        styleables.Add((array.Name, (int[])array.GetValue(null), attrs));
                    }
                    continue;
                }
                if (!typeOfClass.TryGetValue(nested.Name, out var type))
                    continue;
                var byName = ids[type] = new Dictionary<string, int>();
                var byId = names[type] = new Dictionary<int, string>();
                foreach (var f in nested.GetFields(flags).Where(f => f.FieldType == typeof(int)))
                {
                    int id = (int)f.GetValue(null);
                    byName[f.Name] = id;
                    byId[id] = f.Name;
                }
            }
            var valuesDir = Path.Combine(Root, "values");
            if (Directory.Exists(valuesDir))
                foreach (var file in Directory.GetFiles(valuesDir, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                    LoadValues(XDocument.Load(file).Root);
        }

        public string Root { get; }

        void LoadValues(XElement resources)
        {
            foreach (var e in resources.Elements())
            {
                var name = (string)e.Attribute("name");
                switch (e.Name.LocalName)
                {
                    case "string":
                    case "color":
                    case "dimen":
                        values[e.Name.LocalName + "/" + name] = InnerText(e);
                        break;
                    case "item" when (string)e.Attribute("type") == "id":
                    case "declare-styleable":
                    case "attr":
                        break; // ids and attributes exist through the designer; nothing to keep
                }
            }
        }

        // String resources may hold markup such as <b>; its text is what the app gets.
        static string InnerText(XElement e) => string.Concat(e.Nodes().Select(n => n is XElement x ? InnerText(x) : n is XText t ? t.Value : ""));

        public string Name(string type, int id) =>
            names.TryGetValue(type, out var byId) && byId.TryGetValue(id, out var name) ? name : null;

        public int Id(string type, string name) =>
            ids.TryGetValue(type, out var byName) && byName.TryGetValue(name, out var id)
                ? id : throw new Resources.NotFoundException($"Resource {type}/{name} is not in the Resource class");

        public bool HasId(string type, string name) => ids.TryGetValue(type, out var byName) && byName.ContainsKey(name);

        public string RequireName(string type, int id) =>
            Name(type, id) ?? throw new Resources.NotFoundException($"{type} resource ID #0x{id:x}");

        public string Value(string type, int id) => ValueByName(type, RequireName(type, id));

        string ValueByName(string type, string name) =>
            values.TryGetValue(type + "/" + name, out var v) ? v : throw new Resources.NotFoundException($"{type} resource {name} is not in values/*.xml");

        // A layout or menu file, named exactly as the designer field.
        public XElement Xml(string type, int id)
        {
            var name = RequireName(type, id);
            var path = Path.Combine(Root, type, name + ".xml");
            if (!File.Exists(path))
                throw new Resources.NotFoundException($"File res/{type}/{name}.xml not found");
            return XDocument.Load(path).Root;
        }

        public string DrawableName(int id)
        {
            var name = RequireName("drawable", id);
            var dir = Path.Combine(Root, "drawable");
            if (!Directory.Exists(dir) || !Directory.EnumerateFiles(dir, name + ".*").Any())
                throw new Resources.NotFoundException($"Drawable res/drawable/{name} not found");
            return name;
        }

        // Resolves "@type/name" references (and "@+id/name") to their id.
        public int Reference(string value, string type)
        {
            var m = Regex.Match(value, @"^@\+?(\w+)/(\w+)$");
            if (!m.Success || m.Groups[1].Value != type)
                throw new Resources.NotFoundException($"Expected a @{type}/ reference, got \"{value}\"");
            return Id(type, m.Groups[2].Value);
        }

        public string Text(string value) => value.StartsWith("@string/") ? Unescape(Value("string", Reference(value, "string"))) : Unescape(value);

        public int Color(string value) => value.StartsWith("@") ? ParseColor(Value("color", Reference(value, "color"))) : ParseColor(value);

        public static int ParseColor(string value)
        {
            var hex = value.Trim().TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            if (hex.Length == 6)
                hex = "ff" + hex;
            if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
                throw new Resources.NotFoundException($"Not a color: \"{value}\"");
            return unchecked((int)argb);
        }

        // Pixel size of "12dp", "12dip", "12sp", "12px" or a @dimen/ reference, rounded as Android does.
        public int DimensionPixels(string value)
        {
            value = value.Trim();
            if (value.StartsWith("@"))
                value = Value("dimen", Reference(value, "dimen")).Trim();
            var m = Regex.Match(value, @"^(-?[0-9.]+)\s*(dp|dip|sp|px)$");
            if (!m.Success)
                throw new Resources.NotFoundException($"Not a dimension: \"{value}\"");
            float number = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            // sp is scaled by the density alone, while Android also applies the user's font scale.
            // Units such as pt, in and mm are rejected here, though Android accepts them.
            float px = m.Groups[2].Value == "px" ? number : number * Density;
            int size = (int)(px >= 0 ? px + 0.5f : px - 0.5f);
            return size == 0 && px != 0 ? (px > 0 ? 1 : -1) : size;
        }

        // Android string escapes; unquoted runs of white space become one space.
        public string Unescape(string raw)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < raw.Length; i++)
            {
                char c = raw[i];
                if (c == '\\' && i + 1 < raw.Length)
                {
                    char n = raw[++i];
                    sb.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n);
                }
                else if (c == '"')
                    quoted = !quoted;
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (sb.Length == 0 || sb[sb.Length - 1] != ' ')
                        sb.Append(' ');
                }
                else
                    sb.Append(c);
            }
            return raw.Contains('"') ? sb.ToString() : sb.ToString().Trim();
        }

        public IEnumerable<(int Index, string Ns, string Attr)> StyleableAttributes(int[] array)
        {
            var styleable = styleables.FirstOrDefault(s => ReferenceEquals(s.Array, array));
            return styleable.Attrs ?? throw new Resources.NotFoundException("The array is not a Resource.Styleable field");
        }
    }

    // Java's String.format for the conversions string resources use: %s, %d, %f, %n, %% with an optional n$ index.
    static class JavaFormat
    {
        public static string Format(string format, object[] args)
        {
            int next = 0;
            return Regex.Replace(format, @"%(\d+\$)?([-0]*)(\d+)?(\.\d+)?([sdfn%])", m =>
            {
                char conversion = m.Groups[5].Value[0];
                if (conversion == '%') return "%";
                if (conversion == 'n') return "\n";
                int index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1 : next++;
                if (index >= args.Length)
                    throw new FormatException($"Missing format argument {index + 1} for \"{format}\"");
                var arg = args[index];
                string text;
                if (conversion == 'd')
                    text = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                else if (conversion == 'f')
                    text = Convert.ToDouble(arg, CultureInfo.InvariantCulture).ToString("F" + (m.Groups[4].Success ? m.Groups[4].Value.Substring(1) : "6"), CultureInfo.InvariantCulture);
                else
                    text = arg?.ToString() ?? "null";
                int width = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
                return m.Groups[2].Value.Contains('-') ? text.PadRight(width)
                    : text.PadLeft(width, m.Groups[2].Value.Contains('0') ? '0' : ' ');
            });
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet
    {
        int AttributeCount { get; }
        string GetAttributeValue(string namespaceUri, string name);
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = Content.Res.ResourceTable.Density;
        public int WidthPixels { get; set; } = 720;
        public int HeightPixels { get; set; } = 1280;
    }
}
