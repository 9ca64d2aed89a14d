/*
 * Cuts a bitmap from a stream into paper-sized tiles and prints one tile per page. PrintInPages
 * builds the tile list, subscribes the page handler and sets the first and last page before
 * calling Print, and unsubscribes the handler and releases the tiles afterwards. The handler then
 * advances those fields on each page event.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Print
{
    interface IPrint
    {
        void PrintInPages(PrintDocument objPrintDoc, Stream image);
    }

    public class PrintImage : IPrint
    {
        PrintDocument objPrintDoc;
        Stream stream;
        /// <summary>
        /// Tiles are stored row by row, left to right, so the list index is the page number minus
        /// one.
        /// </summary>
        IList tiles = null;
        private int FromPage=0, ToPage=0;

        public PrintImage()
        {
        }

        public void PrintInPages(PrintDocument objPrintDoc, Stream image)
        {
            stream = image;
            this.objPrintDoc = objPrintDoc;
            // The tile size reuses the paper size numbers, which are hundredths of an inch, as
            // pixel counts, turned with the page in landscape.
            PageSettings page = objPrintDoc.DefaultPageSettings;
            tiles = page.Landscape ? PartImage(stream, page.PaperSize.Height, page.PaperSize.Width) : PartImage(stream, page.PaperSize.Width, page.PaperSize.Height);
            objPrintDoc.PrintPage += new PrintPageEventHandler(objPrintDoc_PrintPageInPages);

            FromPage = objPrintDoc.PrinterSettings.FromPage;

            if (objPrintDoc.PrinterSettings.PrintRange == PrintRange.AllPages)
            {
                FromPage = 1;
                ToPage = tiles.Count;
            }
            else
            {
                ToPage = objPrintDoc.PrinterSettings.ToPage;
            }
            // A chosen range is kept within the tiles; a range with no tile in it prints nothing.
            FromPage = Math.Max(FromPage, 1);
            ToPage = Math.Min(ToPage, tiles.Count);

            try
            {
                if (objPrintDoc.PrinterSettings.IsValid && FromPage <= ToPage)
                {
                    objPrintDoc.Print();
                }
            }
            finally
            {
                // The document is shared between jobs, so this job's handler leaves with it, even
                // when the print fails, and its tiles are released.
                objPrintDoc.PrintPage -= new PrintPageEventHandler(objPrintDoc_PrintPageInPages);
                foreach (Image tile in tiles)
                {
                    tile.Dispose();
                }
            }
        }

        void objPrintDoc_PrintPageInPages(object sender, PrintPageEventArgs ev)
        {
            // Each tile is stretched into the page margins, so narrow edge tiles are scaled up.
            ev.Graphics.DrawImage((Image)tiles[FromPage - 1], ev.MarginBounds);

            if (FromPage < ToPage)
            {
                ev.HasMorePages = true;
            }
   
            // After the last page FromPage returns to 1, so a later print restarts at the first
            // tile.
            if (FromPage == ToPage)
            {
                FromPage = 1;
            }
            else
            {
                FromPage++;
            }

        }

        private IList PartImage(Stream stream, int widthPage, int heightPage)
        {
            ArrayList list = new ArrayList();
            try
            {
                Bitmap imgParent = new Bitmap(stream);

                int wImageSource = imgParent.Width;
                int hImageSource = imgParent.Height;
                int y = 0;
                // Only the bottom row is shorter: a 1500-pixel-high image on 1100-high pages gives
                // rows of 1100 and then 400.
                int remainingHeight;
                int heightImageSplit = heightPage;
                do
                {
                    // This is reset for each row so the narrower last column does not carry into
                    // the next row; a 2000-wide image on 850-wide pages gives 850, 850 and 300.
                    int widthImageSplit = widthPage;
                    remainingHeight = hImageSource - y;
                    if (remainingHeight < heightPage)
                    {
                        heightImageSplit = remainingHeight;
                    }
                    for (int x = 0; x < wImageSource; x += widthPage)
                    {
                        int w = wImageSource - x;
                        if (w < widthPage)
                        {
                            widthImageSplit = w;
                        }

                        RectangleF cloneRect = new RectangleF(x, y, widthImageSplit, heightImageSplit);

                        System.Drawing.Imaging.PixelFormat format = imgParent.PixelFormat;
                        Bitmap cloneBitmap = imgParent.Clone(cloneRect, format);
                        list.Add(cloneBitmap);
                    }
                    y += heightPage;
                } while (y < hImageSource);
                imgParent.Dispose();
            }
            catch (Exception e)
            {
                // On any failure the message is written to the console, the tiles made so far
                // are released and the failure goes on to the caller.
                Console.WriteLine(e.Message);
                foreach (Image tile in list)
                {
                    tile.Dispose();
                }
                throw;
            }

            return list;
        }
    }
}
