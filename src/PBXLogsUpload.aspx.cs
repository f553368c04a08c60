using System;
using System.IO;

using CALBEREL.Atlas;
using CALBEREL.Atlas.Connection.DataTransfer;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Framework.Web.ExtensionMethods;
using CALBEREL.GUI.Web.ConfigurationBase;

using Microsoft.Practices.Unity;



namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  /// <summary></summary>
  public partial class PBXLogsUpload : FRWPage, IFileUpload
  {
    /// <summary></summary>
    private string dataPath;


    /// <summary></summary>
    protected void Page_Load(object sender, EventArgs e)
    {
      //needed to handle customers log data, which can be quite huge.
      Server.ScriptTimeout = 5 * 60; //5 Minutes

      dataPath = null;

      //get all the variable out of the Query-string
      string manager = null;
      DateTime? date = null;
      bool isAnyLog = false;

      if (Request.QueryString.Count > 2)
      {
        manager = Request.QueryString[0];

        //we must pass the isAnyLog parameter through, because otherwise GUI would use the diag download method without the isAnyLog parameter! And Logs which are older than 24hours would not be included in the zip!!!
        bool.TryParse(Request.QueryString[1], out isAnyLog);

        string requestedDateString = Request.QueryString[2];
        DateTime requestedDate;
        // An unparsable date leaves date null; only the day part of a parsed value is kept, so
        // 14:30 on a day becomes midnight of that day.
        if (DateTime.TryParse(requestedDateString, out requestedDate))
        {
          date = requestedDate.Date;
        }
      }

      // Only a valid GUID in the first query value starts a download; otherwise the page renders
      // with nothing else set.
      if (ATGuid.IsValidGuid(manager) == true)
      {
        string pathToUploadFile;
        string errorMessage = string.Empty;

        ATDataUri dataUri = PBXLogsHelper.DownloadPBXLogs(manager, true, true, date, isAnyLog, out pathToUploadFile, out errorMessage);
        if (dataUri == null)
        {
          // The helper may leave a partial file behind even on failure, so it is removed here.
          if(!string.IsNullOrWhiteSpace(pathToUploadFile))
            PBXLogsHelper.RemoveDownloadedPBXLogsFile(pathToUploadFile);

          //remark: PBXLogsHelper.DownloadPBXLogs has printed an error to the backend log files already
          this.PlaceHolderNoServiceLogsAvailable.Visible = true;

          if (!Page.ClientScript.IsStartupScriptRegistered(typeof(PBXLogsUpload), "PBXLogsUpload"))
          {
            // Only double quotes are escaped, so the message can sit inside the quoted script
            // argument.
            Page.ClientScript.RegisterStartupScript(typeof(PBXLogsUpload), "PBXLogsUpload", @"<script language=""javascript"" type=""text/javascript"">var pbxLogsUploadGuiController = new PBXLogsUploadGuiController(""" + errorMessage.Replace("\"", "\\\"") + @""");pbxLogsUploadGuiController.Start();</script>");
          }
        }
        else
        {
          // Kept in a field so the cancel and finish handlers can delete the same file after the
          // transfer.
          dataPath = pathToUploadFile;

          // Delete previous instance of the FileUpload-control and create a new one to reinitialize upload progress bars and file names.
          FileUpload fileUploadAC = null;

          try
          {
            fileUploadAC = new FileUpload();
            fileUploadAC.UploadCancelled += fileUpload_UploadCancelledFinished;
            fileUploadAC.UploadFinished += fileUpload_UploadCancelledFinished;

            //here we must send/offer the zip to the web browser
            fileUploadAC.RemoteFileExtension = "zip";
            fileUploadAC.RemoteFileName = Path.GetFileNameWithoutExtension(pathToUploadFile);
            // Blocks on the asynchronous download with Result; an exception here is caught below
            // and the temporary file is removed.
            fileUploadAC.UploadData = FRWClientConnector.Instance.ClientConnector.Unity.Resolve<IATClientDataTransferManager>().SharedChannel.DownloadBytesAsync(dataUri).Result;

            fileUploadAC.SendToBrowser();
          }
          catch
          {
            if(!string.IsNullOrWhiteSpace(pathToUploadFile))
              PBXLogsHelper.RemoveDownloadedPBXLogsFile(pathToUploadFile);
          }
          finally
          {
            // Handlers are detached whatever the outcome, so a FileUpload created and then failing
            // still holds no reference to this page.
            if (fileUploadAC != null)
            {
              fileUploadAC.UploadCancelled -= fileUpload_UploadCancelledFinished;
              fileUploadAC.UploadFinished -= fileUpload_UploadCancelledFinished;
            }
          }
        }
      }
    }

    /// <summary></summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fileUpload_UploadCancelledFinished(object sender, EventArgs e)
    {
      // Both cancel and finish delete the temporary file; nothing is deleted when no path was
      // stored.
      if (!String.IsNullOrWhiteSpace(dataPath))
      {
        PBXLogsHelper.RemoveDownloadedPBXLogsFile(dataPath);
      }
    }
  }
}
