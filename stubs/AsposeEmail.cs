// Stand-in for Aspose.Email (a paid library that no registry here serves): only the members this
// program calls, under Aspose's names. Its mailbox files (.ost and .pst alike) are plain XML:
//   <store><folder name="Inbox" class="IPF.Note"><folder .../>
//     <message senderName="" senderEmail="" to="" cc="" subject="" date="2026-01-02T10:00:00">
//       <body>text</body><html>html</html><attachment name="a.txt">base64</attachment></message>
//   </folder></store>
// Its Exchange client keeps each server address and user name's mailbox as such a file under the
// local application-data folder, in "Aspose.Email.EWS".
namespace Aspose.Email.Mapi
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public class MapiAttachmentCollection : List<MapiAttachment>
    {
    }

    public class MapiAttachment
    {
        public string LongFileName { get; set; }

        public byte[] BinaryData { get; set; }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, this.BinaryData);
        }
    }

    public class MapiMessage
    {
        public MapiMessage()
        {
            this.Attachments = new MapiAttachmentCollection();
        }

        public string SenderName { get; set; }

        public string SenderEmailAddress { get; set; }

        public string DisplayTo { get; set; }

        public string DisplayCc { get; set; }

        public string Subject { get; set; }

        public DateTime DeliveryTime { get; set; }

        public string Body { get; set; }

        public string BodyHtml { get; set; }

        public MapiAttachmentCollection Attachments { get; private set; }

        internal static MapiMessage FromXml(XElement e)
        {
            MapiMessage m = new MapiMessage
            {
                SenderName = (string)e.Attribute("senderName"),
                SenderEmailAddress = (string)e.Attribute("senderEmail"),
                DisplayTo = (string)e.Attribute("to"),
                DisplayCc = (string)e.Attribute("cc"),
                Subject = (string)e.Attribute("subject"),
                DeliveryTime = (DateTime?)e.Attribute("date") ?? DateTime.MinValue,
                Body = (string)e.Element("body"),
                BodyHtml = (string)e.Element("html"),
            };
            m.Attachments.AddRange(e.Elements("attachment").Select(a => new MapiAttachment
            {
                LongFileName = (string)a.Attribute("name"),
                BinaryData = Convert.FromBase64String(a.Value),
            }));
            return m;
        }

        internal XElement ToXml()
        {
            return new XElement(
                "message",
                new XAttribute("senderName", this.SenderName ?? ""),
                new XAttribute("senderEmail", this.SenderEmailAddress ?? ""),
                new XAttribute("to", this.DisplayTo ?? ""),
                new XAttribute("cc", this.DisplayCc ?? ""),
                new XAttribute("subject", this.Subject ?? ""),
                new XAttribute("date", this.DeliveryTime),
                new XElement("body", this.Body ?? ""),
                new XElement("html", this.BodyHtml ?? ""),
                this.Attachments.Select(a => new XElement("attachment", new XAttribute("name", a.LongFileName), Convert.ToBase64String(a.BinaryData))));
        }
    }
}

namespace Aspose.Email.Storage.Pst
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using Aspose.Email.Mapi;

    public enum FileFormatVersion
    {
        Unicode,
    }

    public class FolderInfoCollection : List<FolderInfo>
    {
    }

    /// <summary>
    /// Unlike Aspose's PersonalStorage, which reads and writes the binary PST format, this stub
    /// holds the whole mailbox as an XML document and saves it only in Dispose, and only after a
    /// change.
    /// </summary>
    public class PersonalStorage : IDisposable
    {
        private readonly string path;
        private readonly XDocument document;
        private bool changed;

        private PersonalStorage(string path, XDocument document)
        {
            if (document.Root.Name != "store")
            {
                throw new InvalidDataException(path + " is not a mailbox file.");
            }

            this.path = path;
            this.document = document;
            this.document.Changed += delegate { this.changed = true; };
        }

        public FolderInfo RootFolder
        {
            get { return new FolderInfo(this.document.Root); }
        }

        public static PersonalStorage FromFile(string path)
        {
            return new PersonalStorage(path, XDocument.Load(path));
        }

        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            PersonalStorage storage = new PersonalStorage(path, new XDocument(new XElement("store")));
            storage.changed = true;
            return storage;
        }

        /// <summary>Writes what was added to the file.</summary>
        public void Dispose()
        {
            if (this.changed)
            {
                this.document.Save(this.path);
                this.changed = false;
            }
        }
    }

    public class FolderInfo
    {
        private readonly XElement element;

        internal FolderInfo(XElement element)
        {
            this.element = element;
        }

        public string DisplayName
        {
            get { return (string)this.element.Attribute("name") ?? ""; }
        }

        public string ContainerClass
        {
            get { return (string)this.element.Attribute("class") ?? ""; }
        }

        public int ContentCount
        {
            get { return this.element.Elements("message").Count(); }
        }

        public FolderInfoCollection GetSubFolders()
        {
            FolderInfoCollection folders = new FolderInfoCollection();
            folders.AddRange(this.element.Elements("folder").Select(e => new FolderInfo(e)));
            return folders;
        }

        public FolderInfo GetSubFolder(string name)
        {
            return this.GetSubFolders().FirstOrDefault(f => f.DisplayName == name);
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            XElement folder = new XElement("folder", new XAttribute("name", name), new XAttribute("class", containerClass ?? ""));
            this.element.Add(folder);
            return new FolderInfo(folder);
        }

        public IEnumerable<MapiMessage> EnumerateMapiMessages()
        {
            return this.element.Elements("message").Select(MapiMessage.FromXml);
        }

        public void AddMessage(MapiMessage message)
        {
            this.element.Add(message.ToXml());
        }
    }
}

namespace Aspose.Email.Clients.Exchange
{
    public class ExchangeFolderInfo
    {
        public string Uri { get; internal set; }
    }

    public class ExchangeMailboxInfo
    {
        public string RootUri { get; internal set; }
    }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Aspose.Email.Mapi;
    using Aspose.Email.Storage.Pst;

    public interface IEWSClient : IDisposable
    {
        ExchangeMailboxInfo MailboxInfo { get; }

        bool FolderExists(string parentFolderUri, string folderName, out ExchangeFolderInfo folderInfo);

        ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderName);

        void AppendMessage(string folderUri, MapiMessage message);
    }

    public static class EWSClient
    {
        /// <summary>Opens the mailbox that stands in for this server and user (a new one the first time).</summary>
        public static IEWSClient GetEWSClient(string mailboxUri, string username, string password)
        {
            // Unlike Aspose, which connects to the Exchange Web Services address and signs in with
            // these credentials, this stub contacts no server and ignores the password: the
            // address and user name only pick a local file.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Aspose.Email.EWS", Safe(mailboxUri));
            string file = Path.Combine(folder, Safe(username) + ".pst");
            Directory.CreateDirectory(folder);
            return new Mailbox(File.Exists(file) ? PersonalStorage.FromFile(file) : PersonalStorage.Create(file, FileFormatVersion.Unicode));
        }

        private static string Safe(string name)
        {
            return Regex.Replace(name, "[^A-Za-z0-9.@-]", "_");
        }

        /// <summary>Folder addresses are the folder names from the mailbox root, each after a "/".</summary>
        private class Mailbox : IEWSClient
        {
            private readonly PersonalStorage storage;

            public Mailbox(PersonalStorage storage)
            {
                this.storage = storage;
                this.MailboxInfo = new ExchangeMailboxInfo { RootUri = "" };
            }

            public ExchangeMailboxInfo MailboxInfo { get; private set; }

            public bool FolderExists(string parentFolderUri, string folderName, out ExchangeFolderInfo folderInfo)
            {
                bool exists = this.Find(parentFolderUri).GetSubFolder(folderName) != null;
                folderInfo = exists ? new ExchangeFolderInfo { Uri = parentFolderUri + "/" + folderName } : null;
                return exists;
            }

            public ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderName)
            {
                this.Find(parentFolderUri).AddSubFolder(folderName, "IPF.Note");
                return new ExchangeFolderInfo { Uri = parentFolderUri + "/" + folderName };
            }

            public void AppendMessage(string folderUri, MapiMessage message)
            {
                this.Find(folderUri).AddMessage(message);
            }

            public void Dispose()
            {
                this.storage.Dispose();
            }

            private FolderInfo Find(string uri)
            {
                return uri.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Aggregate(this.storage.RootFolder, (f, name) => f.GetSubFolder(name));
            }
        }
    }
}
