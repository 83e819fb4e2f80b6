using Android.App;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;

namespace PartnerCentre.Droid
{
    /// <summary>
    /// Draws and measures the text it spans in the typeface made from a font asset.
    /// </summary>
    public class CustomFontSpan : MetricAffectingSpan
    {
        private readonly Typeface typeface;

        public CustomFontSpan(string fontAssetPath)
        {
            typeface = Typeface.CreateFromAsset(Application.Context.Assets, fontAssetPath);
        }

        public override void UpdateDrawState(TextPaint tp)
        {
            tp.SetTypeface(typeface);
        }

        public override void UpdateMeasureState(TextPaint p)
        {
            p.SetTypeface(typeface);
        }
    }
}
