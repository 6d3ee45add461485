// Stand-in for the Java runtime classes the app sees through Xamarin (java.lang, java.util, java.text).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        /// <summary>
        /// Always IntPtr.Zero in this stub, unlike Xamarin, where a live object's Handle is the JNI
        /// reference to its Java peer.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Empty here, while in Xamarin disposing releases the JNI reference to the Java peer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        // Xamarin converts a string into a java.lang.String wherever an Object is expected.
        public static implicit operator Object(string value) => value == null ? null : new JavaString(value);

        sealed class JavaString : Object, ICharSequence
        {
            readonly string value;
            public JavaString(string value) { this.value = value; }
            public int Length() => value.Length;
            public char CharAt(int index) => value[index];
            public override string ToString() => value;
            public override bool Equals(object obj) => obj is JavaString s && s.value == value;
            public override int GetHashCode() => value.GetHashCode();
        }
    }

    public interface ICharSequence : IJavaObject
    {
        int Length();
        char CharAt(int index);
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
    }

    public class ClassCastException : Throwable
    {
        public ClassCastException() { }
        public ClassCastException(string message) : base(message) { }
    }

    public class IllegalStateException : Throwable
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }

    public class IndexOutOfBoundsException : Throwable
    {
        public IndexOutOfBoundsException(string message) : base(message) { }
    }

    public static class Math
    {
        public static int Min(int a, int b) => System.Math.Min(a, b);
        public static int Max(int a, int b) => System.Math.Max(a, b);
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        public Date(long milliseconds) { Time = milliseconds; }

        public long Time { get; set; }
    }
}

namespace Java.Text
{
    public abstract class DateFormat : Java.Lang.Object
    {
        public abstract string Format(Java.Util.Date date);
    }

    // Formats in the device's local time with a .NET pattern equivalent to the Java one.
    sealed class LocalDateFormat : DateFormat
    {
        readonly string pattern;
        public LocalDateFormat(string pattern) { this.pattern = pattern; }

        public override string Format(Java.Util.Date date) =>
            DateTimeOffset.FromUnixTimeMilliseconds(date.Time).ToLocalTime()
                .ToString(pattern, System.Globalization.CultureInfo.InvariantCulture);
    }
}
