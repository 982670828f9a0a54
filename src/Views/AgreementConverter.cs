using System;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace BA.Views
{
    /// <summary>
    /// Shows the agreement text, which holds one HTML anchor, as a wrapping TextBlock: the text
    /// before the anchor, a Hyperlink to its href, and the text after it. The anchor's other
    /// attributes are ignored.
    /// </summary>
    public class AgreementConverter : IValueConverter
    {
        private static readonly Regex Anchor = new Regex("<a\\s[^>]*href=\"(?<href>[^\"]*)\"[^>]*>(?<text>.*?)</a>");

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string ?? string.Empty;
            // Without an anchor the match is empty at 0, so the whole text follows an empty link.
            Match match = Anchor.Match(text);
            string address = match.Groups["href"].Value;

            var link = new Hyperlink(new Run(match.Groups["text"].Value));
            link.Click += (sender, e) =>
            {
                // Opened the same way as the page on closing. A browser failure is only logged.
                try
                {
                    Process.Start(new ProcessStartInfo(address) { UseShellExecute = true });
                }
                catch (Exception)
                {
                    EvvaTra.TrackDebug("Can't start default browser.");
                }
            };

            var textBlock = new TextBlock { TextWrapping = TextWrapping.Wrap };
            textBlock.Inlines.Add(new Run(text.Substring(0, match.Index)));
            textBlock.Inlines.Add(link);
            textBlock.Inlines.Add(new Run(text.Substring(match.Index + match.Length)));
            return textBlock;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
