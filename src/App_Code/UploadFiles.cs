/*
 * Accepts posted files and stores each one in the site's uploads folder, keeping only the file
 * name from the client's path. Files are handled in posted order. A name whose extension is not
 * .pdf, in any letter case, ends the request with status 415, and files saved before it stay on
 * disk.
 */
namespace WebApplicationFile
{
    using System;
    using System.IO;
    using System.Web;

    public class UploadFiles : IHttpHandler
    {
        #region Methods

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.Files.Count > 0)
            {
                HttpFileCollection files = context.Request.Files;
                foreach (string inputTagName in files)
                {
                    HttpPostedFile file = files[inputTagName];
                    // Drops any client directory, so "C:\docs\a.pdf" becomes "a.pdf".
                    String filePath = Path.GetFileName(file.FileName);
                    if (Path.GetExtension(filePath).ToLower() != ".pdf")
                        throw new HttpException(415, "PDF files only");

                    filePath = context.Server.MapPath("~/uploads/" + filePath);
                    file.SaveAs(filePath);
                }
            }
            // This text is also sent when no file was posted at all.
            context.Response.ContentType = "text/plain";
            context.Response.Write("File Uploaded Successfully!");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returning false asks ASP.NET for a new handler instance on each request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        #endregion
    }
}
