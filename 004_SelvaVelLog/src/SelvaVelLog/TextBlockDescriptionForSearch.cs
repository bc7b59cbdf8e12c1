/*
 * Renders a TextBlock's content from a string in which segments wrapped in <-- and --> are shown
 * with configurable highlight brushes and the markers themselves are removed. Three attached
 * properties drive it. Changing the text rebuilds the inlines from the new value. Changing either
 * brush re-runs the same rendering with the currently stored text. All rendering goes through
 * RenderText, which replaces whatever inlines the TextBlock had.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace SelvaVelLog
{
    /// <summary>
    /// Holds only static attached properties and their callbacks; both callbacks act only when the
    /// target is a TextBlock and do nothing for any other element.
    /// </summary>
    public static class TextBlockDescriptionForSearch
    {
        // テキスト
        public static readonly DependencyProperty HighlightTextProperty =
            DependencyProperty.RegisterAttached(
                "HighlightText",
                typeof(string),
                typeof(TextBlockDescriptionForSearch),
                new PropertyMetadata(null, OnHighlightTextChanged));

        // <-- --> で囲った部分のハイライト用背景色（デフォルト：LightGray）
        public static readonly DependencyProperty HighlightBackgroundProperty =
            DependencyProperty.RegisterAttached(
                "HighlightBackground",
                typeof(Brush),
                typeof(TextBlockDescriptionForSearch),
                new PropertyMetadata(Brushes.LightGray, OnHighlightAppearanceChanged));

        // <-- --> で囲った部分のハイライト用テキスト色（デフォルト：Black）
        public static readonly DependencyProperty HighlightForegroundProperty =
            DependencyProperty.RegisterAttached(
                "HighlightForeground",
                typeof(Brush),
                typeof(TextBlockDescriptionForSearch),
                new PropertyMetadata(Brushes.Black, OnHighlightAppearanceChanged));

        public static string GetHighlightText(DependencyObject obj) =>
            (string)obj.GetValue(HighlightTextProperty);

        public static void SetHighlightText(DependencyObject obj, string value) =>
            obj.SetValue(HighlightTextProperty, value);

        public static Brush GetHighlightBackground(DependencyObject obj) =>
            (Brush)obj.GetValue(HighlightBackgroundProperty);

        public static void SetHighlightBackground(DependencyObject obj, Brush value) =>
            obj.SetValue(HighlightBackgroundProperty, value);

        public static Brush GetHighlightForeground(DependencyObject obj) =>
            (Brush)obj.GetValue(HighlightForegroundProperty);

        public static void SetHighlightForeground(DependencyObject obj, Brush value) =>
            obj.SetValue(HighlightForegroundProperty, value);

        // 見た目だけ変わった時用（背景色や前景色の変更時に再描画）
        private static void OnHighlightAppearanceChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // Brush changes on a TextBlock whose HighlightText is still null leave its existing
            // inlines untouched, while an empty string still goes through RenderText and clears
            // them.
            if (d is TextBlock tb)
            {
                // 現在の HighlightText を再利用して再描画
                string text = GetHighlightText(tb);
                if (text != null)
                {
                    RenderText(tb, text);
                }
            }
        }

        // テキストが変わったときのコールバック
        private static void OnHighlightTextChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            if (!(d is TextBlock tb))
                return;

            // A null new value is treated as empty, so clearing the property also clears the
            // TextBlock's inlines instead of leaving old content behind.
            string text = e.NewValue as string ?? string.Empty;
            RenderText(tb, text);
        }

        /// <summary>
        /// text 内の
        ///     <-- ～ -->
        /// で囲われた部分を、
        ///     通常の部分       → 黒
        ///     <-- ～ --> の中 → HighlightForeground / HighlightBackground
        /// で描画する。<-- / --> 記号自体は削る。
        /// </summary>
        private static void RenderText(TextBlock tb, string text)
        {
            // Clearing first means every call rebuilds the whole content and replaces any inlines
            // the TextBlock held before, even for empty input.
            tb.Inlines.Clear();

            if (string.IsNullOrEmpty(text))
                return;

            const string startMark = "<--";
            const string endMark = "-->";

            // index marks the start of the part not yet rendered; each pass emits plain text up to
            // the next <--, then either the highlighted content or the unclosed tail.
            int index = 0;

            while (index < text.Length)
            {
                // Ordinal search matches the markers character for character, independent of the
                // current culture.
                int startIndex = text.IndexOf(startMark, index, System.StringComparison.Ordinal);

                // これ以上ハイライトマーカーがない → 残り全部を黒で
                if (startIndex < 0)
                {
                    string rest = text.Substring(index);
                    if (rest.Length > 0)
                        tb.Inlines.Add(new Run(rest) { Foreground = Brushes.Black });
                    break;
                }

                // ハイライト開始前の黒テキスト
                if (startIndex > index)
                {
                    string beforeHighlight = text.Substring(index, startIndex - index);
                    tb.Inlines.Add(new Run(beforeHighlight) { Foreground = Brushes.Black });
                }

                // The search for --> starts after the opening marker, so the two markers never
                // share characters: in "<--->" the only --> overlaps the <--, the search fails,
                // and the whole "<--->" is output as plain text.
                int contentStart = startIndex + startMark.Length;
                int endIndex = text.IndexOf(endMark, contentStart, System.StringComparison.Ordinal);

                // 閉じタグがなければ、そこから最後まで黒で出して終了
                if (endIndex < 0)
                {
                    // The tail starts at startIndex rather than contentStart, so an unclosed "<--"
                    // stays visible; for example "ab<--cd" yields black "ab" and black "<--cd".
                    string tail = text.Substring(startIndex);
                    tb.Inlines.Add(new Run(tail) { Foreground = Brushes.Black });
                    break;
                }

                // <-- と --> の間のテキスト（マーカー自体は含めない）
                string highlightText = text.Substring(contentStart, endIndex - contentStart);

                // Empty pairs such as "<---->" add no inline and simply vanish. For "ab<--cd-->ef"
                // this produces black "ab", highlighted "cd" (endIndex 7), then index moves to 10
                // and the next pass adds black "ef".
                if (highlightText.Length > 0)
                {
                    // Brushes explicitly set to null fall back to Gray background and Black
                    // foreground; this Gray differs from the LightGray default that applies when
                    // the property was never set.
                    var span = new Span(new Run(highlightText))
                    {
                        Background = GetHighlightBackground(tb) ?? Brushes.Gray,
                        Foreground = GetHighlightForeground(tb) ?? Brushes.Black
                    };
                    tb.Inlines.Add(span);
                }

                // 次の走査位置を --> の後ろに進める
                index = endIndex + endMark.Length;
            }
        }
    }
}
