// Stand-in for the Temboo SDK (not served): a session with the cloud service and its Dropbox file
// upload. The service can't be reached here, so the upload writes the file into a local outbox
// instead: the folder named by the environment variable CAPS_OUTBOX, or else the folder "Outbox"
// beside the program, at the Dropbox path given (a file already there is replaced). No network.
using System;
using System.IO;

namespace Temboo.Core
{
    /// <summary>The account and application key; nothing checks them here.</summary>
    public class TembooSession
    {
        private readonly string accountName, appKeyName, appKeyValue;

        public TembooSession(string accountName, string appKeyName, string appKeyValue)
        {
            this.accountName = accountName;
            this.appKeyName = appKeyName;
            this.appKeyValue = appKeyValue;
        }
    }
}

namespace Temboo.Library.Dropbox.Files
{
    using Temboo.Core;

    public class Upload
    {
        private readonly TembooSession session;
        private string credential, path, fileContent;

        public Upload(TembooSession session) { this.session = session; }

        /// <summary>Names the stored Dropbox credential to upload with.</summary>
        public void setCredential(string value) { credential = value; }

        /// <summary>The file's Dropbox path, such as "/folder/name.zip".</summary>
        public void setPath(string value) { path = value; }

        /// <summary>The file's content, Base64 encoded.</summary>
        public void setFileContent(string value) { fileContent = value; }

        public void execute()
        {
            string outbox = Environment.GetEnvironmentVariable("CAPS_OUTBOX");
            if (string.IsNullOrEmpty(outbox)) outbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Outbox");
            string file = Path.Combine(outbox, path.TrimStart('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, Convert.FromBase64String(fileContent));
        }
    }
}
