/*
 * Checks the converters that the views bind through, one test per converter. They cover byte sizes
 * to megabyte text, time spans to milliseconds and back, log types to images, film ids to page
 * links, and a flag to a cursor. The test that changes the page address puts it back, because the
 * whole "Site" collection reads that address.
 */
using System;
using System.Globalization;
using System.Windows.Browser;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using obnoVik.Client.Converters;
using obnoVik.Client.MainService;

namespace obnoVik.Client.Tests
{
    /// <summary>
    /// The rules of the converters the views show values with: one test a converter, its branches
    /// grouped.
    /// </summary>
    [Collection("Site")]
    public class ConverterTests
    {
        [Fact]
        public void SizesAreShownInWholeMegabytes()
        {
            var converter = new SizeConverter();

            // 1572864 bytes is 1.5 × 1048576, so the expected "1 Мб" shows the fraction is dropped
            // rather than rounded.
            Assert.Equal("1 Мб", converter.Convert(1572864L, typeof(string), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void TimeSpansBecomeMillisecondsAndBack()
        {
            var converter = new TimeSpanToTotalConverter();

            // One minute thirty seconds is 90000 ms. Going back, 1500.0 ms becomes one and a half
            // seconds.
            Assert.Equal(90000.0, converter.Convert(new TimeSpan(0, 1, 30), typeof(double), null, CultureInfo.InvariantCulture));
            Assert.Equal(TimeSpan.FromMilliseconds(1500), converter.ConvertBack(1500.0, typeof(TimeSpan), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void LogTypesGetTheirImages()
        {
            var converter = new LogTypeToImageConverter();

            Assert.Equal("../Resources/Details.png", ((BitmapImage)converter.Convert(LogType.System, null, null, null)).UriSource.OriginalString);
            Assert.Equal("../Resources/Error.png", ((BitmapImage)converter.Convert(LogType.Error, null, null, null)).UriSource.OriginalString);
            Assert.Equal("../Resources/User.png", ((BitmapImage)converter.Convert(LogType.UserAction, null, null, null)).UriSource.OriginalString);
            // A value with no image of its own gives null rather than a default picture.
            Assert.Null(converter.Convert((LogType)7, null, null, null));
        }

        [Fact]
        public void FilmIdsBecomeLinksToTheirPage()
        {
            var page = HtmlPage.Document.DocumentUri;
            // The page address gets a query of its own first. The expected link then shows that
            // the converter replaces the query instead of adding to it.
            HtmlPage.Document.DocumentUri = new Uri(page, "Default.aspx?VERCODE=1");
            var converter = new FilmIdToLinkConverter();
            try
            {
                Assert.Equal(new Uri(page, "Default.aspx?FILMID=42").ToString(), converter.Convert(42, typeof(object), null, null));
                // Only a number makes a link. The same id passed as a string gives the message
                // text instead.
                Assert.Equal("Невозможно определить ссылку", converter.Convert("42", typeof(object), null, null));
            }
            finally
            {
                // This runs even when an assert fails, since the other tests of the collection
                // read the same page address.
                HtmlPage.Document.DocumentUri = page;
            }
        }

        [Fact]
        public void EditableFieldsGetTheHandCursor()
        {
            var converter = new TrueToHandConverter();

            // Assert.Same shows that the converter hands back the shared cursor objects
            // themselves.
            Assert.Same(Cursors.Hand, converter.Convert(true, typeof(Cursor), null, null));
            Assert.Same(Cursors.Arrow, converter.Convert(false, typeof(Cursor), null, null));
        }
    }
}
