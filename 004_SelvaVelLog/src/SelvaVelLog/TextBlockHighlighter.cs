/*
 * Highlights search-keyword matches inside a TextBlock's text, driven by attached properties for
 * the text, a keyword string and a highlight brush. Any change to the three properties rebuilds
 * the inlines from scratch through UpdateHighlight. That method cleans the keywords and turns them
 * into a regex pattern via MainWindow helpers. It then splits the text around the case-insensitive
 * matches into plain and emphasized runs. Empty keywords, no matches or a pattern the Regex
 * constructor rejects all fall back to one plain run of the whole text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace SelvaVelLog
{
    public static class TextBlockHighlighter
    {
        // パターン例: "1(\\d)\\d"をミリ秒抽出に使用しているのでその対策（Extract Millisec
        public static readonly Regex allowedPattern = new Regex(@"0\\[dDsSwW](?:[+*?]?)$");

        public static readonly DependencyProperty HighlightTextProperty =
            DependencyProperty.RegisterAttached(
                "HighlightText",
                typeof(string),
                typeof(TextBlockHighlighter),
                new PropertyMetadata(null, OnHighlightChanged));

        /// <summary>
        /// Keyword string, possibly several joined by '|', which the MainWindow helpers convert
        /// into the search pattern.
        /// </summary>
        public static readonly DependencyProperty KeywordsProperty =
            DependencyProperty.RegisterAttached(
                "Keywords",
                typeof(string),
                typeof(TextBlockHighlighter),
                new PropertyMetadata(null, OnHighlightChanged));

        /// <summary>
        /// Background for matched text, OrangeRed unless set; the match foreground is always Red
        /// and SemiBold regardless of this brush.
        /// </summary>
        public static readonly DependencyProperty HighlightBrushProperty =
            DependencyProperty.RegisterAttached(
                "HighlightBrush",
                typeof(Brush),
                typeof(TextBlockHighlighter),
                new PropertyMetadata(Brushes.OrangeRed, OnHighlightChanged));

        public static void SetHighlightText(DependencyObject element, string value)
            => element.SetValue(HighlightTextProperty, value);

        public static string GetHighlightText(DependencyObject element)
            => (string)element.GetValue(HighlightTextProperty);

        public static void SetKeywords(DependencyObject element, string value)
            => element.SetValue(KeywordsProperty, value);

        public static string GetKeywords(DependencyObject element)
            => (string)element.GetValue(KeywordsProperty);

        public static void SetHighlightBrush(DependencyObject element, Brush value)
            => element.SetValue(HighlightBrushProperty, value);

        public static Brush GetHighlightBrush(DependencyObject element)
            => (Brush)element.GetValue(HighlightBrushProperty);

        private static void OnHighlightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is TextBlock tb)) return;
            // text/keywords/brush のどれかが変わったら再アップデート
            UpdateHighlight(tb);
        }

        /// <summary>
        /// Reads all three properties fresh on each call, so the result depends only on their
        /// current values and not on which one changed.
        /// </summary>
        private static void UpdateHighlight(TextBlock tb)
        {
            string text = GetHighlightText(tb) ?? string.Empty;
            string keywords = GetKeywords(tb) ?? string.Empty;
            Brush highlightBrush = GetHighlightBrush(tb) ?? Brushes.OrangeRed;

            // Clearing before any early return ensures each path leaves only the runs it builds
            // below.
            tb.Inlines.Clear();

            if (string.IsNullOrEmpty(keywords))
            {
                tb.Inlines.Add(new Run(text));
                return;
            }

            // Patternスペシャルキャラクタを削除
            keywords = MainWindow.RemoveDelimitersRegex(keywords);
            // The pattern is built from the cleaned keyword string as a whole; the split below
            // only detects when nothing but separators and whitespace remains, e.g. a cleaned
            // string of " | |" gives an empty list and a single plain run.
            string pattern = MainWindow.GetPatternStringForSearch(keywords);
            
            // "|" で分割
            var keywordList = keywords
                .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(k => k.Trim())
                .Where(k => !string.IsNullOrEmpty(k))
                .ToArray();

            if (keywordList.Length == 0)
            {
                tb.Inlines.Add(new Run(text));
                return;
            }

            // A pattern that the Regex constructor rejects with ArgumentException sends control to
            // the catch, which drops any partial runs and shows the plain text.
            try
            {
                // 大文字小文字を無視して検索
                var regex = new Regex(pattern, RegexOptions.IgnoreCase);

                int lastIndex = 0;
                // Matches come back left to right without overlapping, which lets lastIndex only
                // move forward through the text.
                var matches = regex.Matches(text);

                if (matches.Count == 0)
                {
                    // 一致するキーワードなし
                    tb.Inlines.Add(new Run(text));
                    return;
                }

                // For text "an error" and a pattern matching "err", the loop adds plain "an ",
                // highlighted "err" at index 3, sets lastIndex to 6, and the check after the loop
                // adds plain "or".
                foreach (Match match in matches)
                {
                    // マッチ前の通常テキスト
                    if (match.Index > lastIndex)
                    {
                        tb.Inlines.Add(new Run(text.Substring(lastIndex, match.Index - lastIndex)));
                    }

                    // マッチ部分のハイライトテキスト
                    var highlightRun = new Run(text.Substring(match.Index, match.Length))
                    {
                        Background = highlightBrush,
                        Foreground = Brushes.Red,
                        FontWeight = FontWeights.SemiBold
                    };
                    tb.Inlines.Add(highlightRun);

                    lastIndex = match.Index + match.Length;
                }

                if (lastIndex < text.Length)
                {
                    tb.Inlines.Add(new Run(text.Substring(lastIndex)));
                }
            }
            catch (ArgumentException )
            {
                // キーワードが正規表現的におかしいときの保険
                tb.Inlines.Clear();
                tb.Inlines.Add(new Run(text));
            }
        }
    }
}
