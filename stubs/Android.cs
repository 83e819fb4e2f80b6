// Stand-in for the Android platform and the Java types that MainActivity and CustomFontSpan call:
// no Android SDK can be had here. Called members only; nothing is drawn on a screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Java.Lang;

namespace Java.Lang
{
    public class Object
    {
    }

    public interface ICharSequence
    {
        int Length();
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400
    }
}

namespace Android.Content.Res
{
    /// <summary>The application's assets; this stand-in ships none.</summary>
    public class AssetManager : Java.Lang.Object
    {
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public AssetManager Assets { get; } = new AssetManager();
    }
}

namespace Android.App
{
    /// <summary>Read by Android's build from the manifest; nothing reads it here.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        /// <summary>The application's context, which Android makes before any activity.</summary>
        public static Context Context { get; } = new Application();
    }

    public class ActionBar : Java.Lang.Object
    {
        public ICharSequence TitleFormatted { get; set; }
    }

    public class Activity : Context
    {
        public ActionBar ActionBar { get; } = new ActionBar();

        /// <summary>Android's part: creates the activity with its saved state.</summary>
        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }
    }
}

namespace Android.Graphics
{
    /// <summary>A typeface named by the font asset it is made from.</summary>
    public class Typeface : Java.Lang.Object
    {
        readonly string path;

        Typeface(string path)
        {
            this.path = path;
        }

        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            return new Typeface(path);
        }

        public override string ToString()
        {
            return path;
        }
    }
}

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    public class TextPaint : Java.Lang.Object
    {
        public Typeface Typeface { get; private set; }

        public Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }
    }

    public class SpannableString : Java.Lang.Object, ICharSequence
    {
        readonly string text;
        readonly List<Tuple<Java.Lang.Object, int, int>> spans = new List<Tuple<Java.Lang.Object, int, int>>();

        public SpannableString(string text)
        {
            this.text = text;
        }

        public int Length()
        {
            return text.Length;
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            spans.Add(Tuple.Create(what, start, end));
        }

        /// <summary>The spans set over the whole of start to end.</summary>
        public Java.Lang.Object[] GetSpans(int start, int end)
        {
            return spans.Where(span => span.Item2 <= start && span.Item3 >= end).Select(span => span.Item1).ToArray();
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Text.Style
{
    public abstract class MetricAffectingSpan : Java.Lang.Object
    {
        public abstract void UpdateDrawState(Android.Text.TextPaint tp);

        public abstract void UpdateMeasureState(Android.Text.TextPaint p);
    }
}
