/*
 * Splits a PDF into two files after a given page, or rotates one page, through PdfSharp. Each
 * method opens the source itself, keeps no shared state and returns false instead of throwing on
 * failure.
 */
namespace PDFProcessingWrapper
{
    using System;
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.IO;

    public class PDFProcessing
    {
        #region Methods

        public bool Split(string strSourceFile, int iPageIndex, string strOutputPDF1, string strOutputPDF2)
        {
            try
            {
                PdfDocument objSource = PdfReader.Open(strSourceFile, PdfDocumentOpenMode.Import);
                // The second file must get at least one page: with 5 pages, index 3 sends pages
                // 0–3 to the first file and page 4 to the second, while index 4 returns false, as
                // does any one-page source.
                if (iPageIndex < 0 || iPageIndex >= objSource.PageCount - 1)
                    return false;
                PdfDocument objPDF1 = new PdfDocument();
                PdfDocument objPDF2 = new PdfDocument();
                for (int i = 0; i < objSource.PageCount; i++)
                    (i <= iPageIndex ? objPDF1 : objPDF2).AddPage(objSource.Pages[i]);
                objPDF1.Save(strOutputPDF1);
                objPDF2.Save(strOutputPDF2);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Rotate(string strSourceFile, string strOutputPDF, int iPageIndex, int iRotation)
        {
            try
            {
                PdfDocument objSource = PdfReader.Open(strSourceFile, PdfDocumentOpenMode.Modify);
                if (iPageIndex < 0 || iPageIndex >= objSource.PageCount)
                    return false;
                PdfPage objPage = objSource.Pages[iPageIndex];
                // Rotation adds to the page's current value and wraps at 360, so 270 plus 180
                // gives 90.
                objPage.Rotate = (objPage.Rotate + iRotation) % 360;
                objSource.Save(strOutputPDF);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
