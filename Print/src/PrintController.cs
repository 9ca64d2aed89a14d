/*
 * Exposes one shared instance that passes a print document and image stream to a new PrintImage on
 * each call.
 */
using System.Drawing.Printing;
using System.IO;

namespace Print
{
    public class PrintController
    {
        private static PrintController instance = new PrintController();
        private PrintController()
        {

        }
        public static PrintController Instance
        {
            get
            {
              return instance;
            }
        }

        public void PrintImage(PrintDocument objPrintDoc, Stream image)
        {
            // A new PrintImage per job keeps each job's tiles and page counters apart.
            PrintImage objPrint = new PrintImage();
            objPrint.PrintInPages(objPrintDoc,image);
        }
    }
}
