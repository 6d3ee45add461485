/*
 * Adds a fixed extra pixel height below each line the span covers, by enlarging the font metrics
 * the text layout passes in when it measures line height.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Java.Lang;

namespace IxsaZo.Android.UI
{
    public class AppendLineHeightSpan : Java.Lang.Object, ILineHeightSpan, IWrapTogetherSpan
    {

        private readonly int height;

        public AppendLineHeightSpan(int height)
        {
            this.height = height;
        }

        public void ChooseHeight(ICharSequence text, int start, int end, int spanstartv,
                                 int lineHeight, Paint.FontMetricsInt fm)
        {
            // Raising both Bottom and Descent pushes the line's lower edge down by height, so with
            // height 8 and a descent of 5 the line ends 13 below the baseline.
            fm.Bottom += height;
            fm.Descent += height;
        }
    }
}
