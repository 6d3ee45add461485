// Stand-in for Android's basic widgets and text (android.widget: TextView, ImageView, layouts, Toast; android.text spans and formats).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        List<SpannableString.Span> spans;
        Color? textColor;
        TypefaceStyle style;

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Only the text and textColor attributes are read in this stub; Android's TextView
            // also applies its other XML attributes, such as textSize or textStyle.
            if (!(attrs is XmlAttributes a))
                return;
            if (a.Android("text") != null)
                text = a.Table.Text(a.Android("text"));
            if (a.Android("textColor") != null)
                textColor = new Color(a.Table.Color(a.Android("textColor")));
        }

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                spans = null;
            }
        }

        public void SetText(int resid) => Text = Context.Resources.GetString(resid);

        /// <summary>
        /// The buffer type is ignored here, whereas Android keeps a spannable or editable copy of
        /// the text when one is asked for.
        /// </summary>
        public void SetText(string text, BufferType type) => Text = text;

        // The spans of a SpannableString are kept with the text.
        public void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            Text = text?.ToString();
            spans = (text as SpannableString)?.Spans.ToList();
        }

        public void SetTextColor(Color color) => textColor = color;

        /// <summary>
        /// Only the style is kept in this stub and the typeface argument is dropped; Android's
        /// setTypeface applies the given typeface with that style.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => this.style = style;

        internal override void Describe(List<string> parts)
        {
            parts.Add("\"" + text.Replace("\n", "\\n") + "\"");
            if (textColor.HasValue)
                parts.Add("color=" + textColor.Value);
            if (style != TypefaceStyle.Normal)
                parts.Add("style=" + style);
            foreach (var span in spans ?? Enumerable.Empty<SpannableString.Span>())
                parts.Add($"span[{span.Start}..{span.End}]=" + (span.What is ForegroundColorSpan c ? "color=" + new Color(c.ForegroundColor) : span.What.GetType().Name));
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Clickable = true;
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Clickable = !(attrs is XmlAttributes a) || a.Android("clickable") != "false";
        }
    }

    public class ImageView : View
    {
        string drawableName;
        Bitmap bitmap;
        bool otherDrawable;

        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is XmlAttributes a && a.Android("src") != null)
                SetImageResource(a.Table.Reference(a.Android("src"), "drawable"));
        }

        public void SetImageResource(int resId)
        {
            var name = Host.Device.Current.ResourceTable.DrawableName(resId);
            Show(name, null, false);
        }

        public void SetImageBitmap(Bitmap bm) => Show(null, bm, false);

        public void SetImageDrawable(Drawable drawable) => Show(null, null, drawable != null);

        void Show(string name, Bitmap bm, bool other)
        {
            drawableName = name;
            bitmap = bm;
            otherDrawable = other;
        }

        internal override void Describe(List<string> parts)
        {
            if (drawableName != null)
                parts.Add("src=@drawable/" + drawableName);
            else if (bitmap != null)
                parts.Add($"src=bitmap {bitmap.Width}x{bitmap.Height}");
            else if (otherDrawable)
                parts.Add("src=drawable");
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
            Clickable = true;
        }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Clickable = !(attrs is XmlAttributes a) || a.Android("clickable") != "false";
        }
    }

    public class LinearLayout : ViewGroup
    {
        readonly bool vertical;

        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            vertical = attrs is XmlAttributes a && a.Android("orientation") == "vertical";
        }

        internal override LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(vertical ? LayoutParams.MatchParent : LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal override (int Width, int Height) LayoutContent(int width, int height) => Stack(width, height, vertical);
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal override LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class Space : View
    {
        public Space(Context context) : base(context)
        {
        }

        public Space(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// The context and duration are ignored here; Android's toast stays on screen for a short
        /// or long time set by the duration.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        // The host keeps shown toasts with the time they were shown.
        public void Show() => Host.Device.Current.Toasts.Add((DateTimeOffset.Now, text));
    }
}

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        internal sealed class Span
        {
            public Java.Lang.Object What;
            public int Start;
            public int End;
        }

        readonly string text;
        internal readonly List<Span> Spans = new List<Span>();

        public SpannableString(string source)
        {
            text = source ?? "";
        }

        public int Length() => text.Length;

        public char CharAt(int index) => text[index];

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > text.Length || start > end)
                throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {end}) is out of range for length {text.Length}");
            Spans.RemoveAll(s => s.What == what);
            Spans.Add(new Span { What = what, Start = start, End = end });
        }

        public override string ToString() => text;
    }
}

namespace Android.Text.Format
{
    /// <summary>
    /// Android's getTimeFormat follows the user's 12- or 24-hour setting, while this stub returns
    /// the same pattern for every context.
    /// </summary>
    public static class DateFormat
    {
        // The device uses the 12-hour clock.
        public static Java.Text.DateFormat GetTimeFormat(Context context) => new Java.Text.LocalDateFormat("h:mm tt");
    }
}

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }

    public interface ILineHeightSpan : Runtime.IJavaObject
    {
        void ChooseHeight(Java.Lang.ICharSequence text, int start, int end, int spanstartv, int lineHeight, Paint.FontMetricsInt fm);
    }

    public interface IWrapTogetherSpan : Runtime.IJavaObject
    {
    }
}
