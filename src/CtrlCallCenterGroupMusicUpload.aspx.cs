/*
 * Streams a stored call center music file back to the browser, or shows a "no sound" placeholder
 * and starts a client-side controller when none can be fetched. Page_Load reads a sound id and a
 * sound usage from the query string and asks the config module's action manager for the matching
 * CFGCallCenterMusic. It then downloads the music bytes through the shared data transfer channel
 * and hands them to FileUpload with a file name and an extension.
 */
using System;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Connection;
using CALBEREL.Atlas.Connection.DataTransfer;
using CALBEREL.Atlas.IO;
using CALBEREL.Atlas.TeamDesk;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using Microsoft.Practices.Unity;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class CallCenterGroupMusicUpload : FRWPage, IFileUpload
    {
        protected System.Web.UI.WebControls.PlaceHolder PlaceHolderNoSoundAvailable;
        protected System.Web.UI.HtmlControls.HtmlForm FormCallCenterGroupMusicUpload;
        protected System.Web.UI.ScriptManager ScriptManager;

        protected void Page_Load(object sender, EventArgs e)
        {
            Guid soundId = Guid.Empty;
            ATCallCenterSoundUsage soundUsage = 0;

            // Values are read by position, not by key, so the sound id must be the first query
            // parameter and the usage the second. With fewer than two parameters, both keep their
            // defaults and nothing is requested.
            if (Request.QueryString != null && Request.QueryString.Count > 1)
            {
                Guid.TryParse(Request.QueryString[0], out soundId);
                Enum.TryParse(Request.QueryString[1], out soundUsage);
            }

            // A usage that is missing or fails to parse stays 0, which skips the whole page body.
            // An id that fails to parse still goes through as Guid.Empty.
            if (soundUsage != 0)
            {
                IATVisualActionResult avResult = FRWClientConnector.Instance.ActionManager.ExecuteAction(
                    "ConfigModule",
                    "ActionManager.CallCenter.Music",
                    ATGuid.EmptyGuid().ToString(),
                    ATGuid.EmptyGuid().ToString(),
                    "CallCenter.Music.ObjectType",
                    "CallCenter.Music.ActionIdGet",
                    new CFGCallCenterMusic { SoundID = soundId, SoundUsage = soundUsage }
                    );

                CFGCallCenterMusic result;
                // The assignment inside the condition runs only when the action did not return
                // Error. Short-circuiting guarantees that result is set and non-null before the
                // else branch reads it.
                if (avResult.Result == ATVisualServices.EnActionResult.Error ||
                    (result = avResult.Param as CFGCallCenterMusic) == null ||
                    result.ContentDataUri == null)
                {
                    PlaceHolderNoSoundAvailable.Visible = true;

                    // Register a script to call the controller, which will reset / inform the GUI
                    if (!Page.ClientScript.IsStartupScriptRegistered(typeof(CallCenterGroupMusicUpload), "CallCenterGroupMusicUpload"))
                    {
                        Page.ClientScript.RegisterStartupScript(typeof(CallCenterGroupMusicUpload), "CallCenterGroupMusicUpload",
                            "<script language=\"javascript\" type=\"text/javascript\">" +
                            "var callCenterGroupQueueUploadGuiController = new CallCenterGroupQueueUploadGuiController(\"" +
                            ((avResult.Param as ATVisualParamObjectError)?.Message ?? string.Empty).Replace("\"", "\\\"") +
                            "\");callCenterGroupQueueUploadGuiController.Start();" +
                            "</script>");
                    }
                }
                else
                {
                    try
                    {
                        FileUpload uploadData = new FileUpload();

                        // Only MPEG and WAV content get an extension here; any other MIME type
                        // leaves RemoteFileExtension as it was.
                        switch (ATMimeType.GetMimeType(result.Content))
                        {
                            case "audio/mpeg":
                                uploadData.RemoteFileExtension = "mp3";
                                break;
                            case "audio/wav":
                                uploadData.RemoteFileExtension = "wav";
                                break;
                        }

                        // The stored extension is dropped, so the extension comes only from the
                        // content check above. For example, "hold.wav" holding MPEG data is sent
                        // as "hold" with extension "mp3".
                        uploadData.RemoteFileName = System.IO.Path.GetFileNameWithoutExtension(result.FileName);

                        IATClientDataTransferManager manager = FRWClientConnector.Instance.ClientConnector.Unity.Resolve<IATClientDataTransferManager>();
                        var uploadTask = manager.SharedChannel.DownloadBytesAsync(result.ContentDataUri);

                        // Reading Result waits for the download to finish before SendToBrowser
                        // runs, so the bytes are complete when sent.
                        uploadData.UploadData = uploadTask.Result;

                        uploadData.SendToBrowser();
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
