/*
 * Page methods that take the name of a PDF already in uploads, split it or rotate a page through
 * the PDF wrapper, and write the results to the output folder under GUID-based names. Each returns
 * either the bare output file name or a fixed failure text, so callers tell the cases apart by the
 * returned string.
 */
namespace WebApplication1
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using PDFProcessingWrapper;
    using System.Web.Services;

    public partial class Default : System.Web.UI.Page
    {
        [WebMethod]
        public static string SplitPDFPage(string strInputPDFFile1, int iPageNumber)
        {
            // One GUID names both halves, giving g-file1.pdf and g-file2.pdf. Only the first name
            // is returned, and the second differs only by its suffix.
            Guid g = Guid.NewGuid();
            string strOutPDF1 = String.Format("{0}-file1.pdf", g);
            string strOutPDF2 = String.Format("{0}-file2.pdf", g);
            PDFProcessingWrapper.PDFProcessing objPDFProcessing = new PDFProcessingWrapper.PDFProcessing();
            string strOutputPDF1 = HttpContext.Current.Server.MapPath("~/output/" + strOutPDF1);
            string strOutputPDF2 = HttpContext.Current.Server.MapPath("~/output/" + strOutPDF2);
            // Only the last path part of the given name is used, so the source is looked up
            // directly in uploads.
            string strSourceFile1 = HttpContext.Current.Server.MapPath("~/uploads/" + Path.GetFileName(strInputPDFFile1));
            // Page numbers arrive 1-based, so page 3 is passed on as 2.
            bool status = objPDFProcessing.Split(strSourceFile1, iPageNumber - 1, strOutputPDF1, strOutputPDF2);
            if (status == true)
                return strOutPDF1;
            else
                return "Split Page Failed";

        }

        [WebMethod]
        public static string RotatePDFPage(string strInputPDFFile1, int iPageNumber, int iRotation)
        {
            // Rotate a Page Number
            string strOutPDF1 = String.Format("{0}.pdf", Guid.NewGuid());
            PDFProcessingWrapper.PDFProcessing objPDFProcessing = new PDFProcessingWrapper.PDFProcessing();
            string strOutputPDF1 = HttpContext.Current.Server.MapPath("~/output/" + strOutPDF1);
            string strSourceFile1 = HttpContext.Current.Server.MapPath("~/uploads/" + Path.GetFileName(strInputPDFFile1));
            bool status = objPDFProcessing.Rotate(strSourceFile1, strOutputPDF1, iPageNumber - 1, iRotation);
            if (status == true)
                return strOutPDF1;
            else
                return "Rotate Page Failed";

        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
