/*
 * Printing: a picture is cut into paper-sized tiles, one printed page each, turned with the
 * paper in landscape, and a second print of the same document prints only its own pages.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using csUnit;

namespace telnetia.gwcontour.test
{
	[TestFixture]
	public class PrintTest
	{
		/// <summary>Prints a 2000 x 1500 picture to a preview and counts the pages.</summary>
		private static int PrintedPages(PrintDocument document)
		{
			// The blank 2000 x 1500 bitmap is big enough to need several tiles in either
			// orientation, and its pixel content is never checked.
			MemoryStream picture = new MemoryStream();
			new Bitmap(2000, 1500).Save(picture, System.Drawing.Imaging.ImageFormat.Bmp);
			PreviewPrintController preview = new PreviewPrintController();
			document.PrintController = preview;
			int pages = 0;
			// The handler is detached after printing so that later calls on the same document
			// count only their own pages, not those of earlier handlers still attached.
			PrintPageEventHandler count = delegate { pages++; };
			document.PrintPage += count;
			Print.PrintController.Instance.PrintImage(document, picture);
			document.PrintPage -= count;
			// The preview controller keeps one page entry per rendered page, so this checks that
			// every PrintPage event really produced a page.
			Assert.Equals(pages, preview.GetPreviewPageInfo().Length);
			return pages;
		}

		[Test]
		public void TilesFollowThePaper()
		{
			PrintDocument document = new PrintDocument();
			document.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);
			document.DefaultPageSettings.Landscape = false;
			// The counts match whole-paper tiles: portrait 850 x 1100 needs 3 columns (2000 / 850)
			// by 2 rows (1500 / 1100) = 6, and landscape 1100 x 850 needs 2 by 2 = 4.
			Assert.Equals(6, PrintedPages(document));
			Assert.Equals(6, PrintedPages(document));
			document.DefaultPageSettings.Landscape = true;
			Assert.Equals(4, PrintedPages(document));
		}

		[Test]
		public void RangesAndUnreadablePictures()
		{
			PrintDocument document = new PrintDocument();
			document.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);
			document.DefaultPageSettings.Landscape = false;
			document.PrinterSettings.PrintRange = PrintRange.SomePages;
			document.PrinterSettings.FromPage = 0;
			document.PrinterSettings.ToPage = 2;
			// With six pages numbered 1 to 6, the range 0..2 yields pages 1 and 2, and 5..9 yields
			// only pages 5 and 6, so out-of-range bounds are clipped.
			Assert.Equals(2, PrintedPages(document));
			document.PrinterSettings.FromPage = 5;
			document.PrinterSettings.ToPage = 9;
			Assert.Equals(2, PrintedPages(document));

			document.PrinterSettings.PrintRange = PrintRange.AllPages;
			document.PrintController = new PreviewPrintController();
			int pages = 0;
			document.PrintPage += delegate { pages++; };
			// If PrintImage returns normally, the thrown System.Exception is not an
			// ArgumentException, so it escapes the catch and fails the test.
			try { Print.PrintController.Instance.PrintImage(document, new MemoryStream(new byte[] {1, 2, 3})); throw new System.Exception("unreadable picture printed"); }
			catch (System.ArgumentException e) { Assert.Equals(false, e is System.ArgumentOutOfRangeException); }
			// No PrintPage event may fire for a picture that cannot be read.
			Assert.Equals(0, pages);
		}
	}
}
