namespace OSTtoPSTConverter
{
    using System.Collections.Generic;
    using System.Linq;
    using Aspose.Email.Mapi;
    using Aspose.Email.Storage.Pst;

    /// <summary>What every export shares: the trial rule and the copying of folders and messages.</summary>
    public static class PstExport
    {
        public const int TrialLimit = 25;

        /// <summary>The messages of one folder that an export may write: all when "REGISTERED", else the first 25.</summary>
        public static IEnumerable<T> Allowed<T>(IEnumerable<T> messages, string softwareAs)
        {
            return softwareAs == "REGISTERED" ? messages : messages.Take(TrialLimit);
        }

        /// <summary>Adds the allowed messages to the folder; returns how many.</summary>
        public static int Copy(IEnumerable<MapiMessage> messages, FolderInfo destination, string softwareAs)
        {
            int count = 0;
            foreach (MapiMessage message in Allowed(messages, softwareAs))
            {
                destination.AddMessage(message);
                count++;
            }

            return count;
        }

        /// <summary>The destination folder at the source folder's place (names from the root), made where missing.</summary>
        public static FolderInfo Place(FolderInfo sourceRoot, FolderInfo destinationRoot, string[] path)
        {
            foreach (string name in path)
            {
                sourceRoot = sourceRoot.GetSubFolder(name);
                destinationRoot = destinationRoot.GetSubFolder(name) ?? destinationRoot.AddSubFolder(name, sourceRoot.ContainerClass);
            }

            return destinationRoot;
        }

        /// <summary>Copies a folder with all its subfolders; a subfolder of the same name is merged into.</summary>
        public static int CopyTree(FolderInfo source, FolderInfo destination, string softwareAs)
        {
            int count = Copy(source.EnumerateMapiMessages(), destination, softwareAs);
            foreach (FolderInfo sub in source.GetSubFolders())
            {
                count += CopyTree(sub, destination.GetSubFolder(sub.DisplayName) ?? destination.AddSubFolder(sub.DisplayName, sub.ContainerClass), softwareAs);
            }

            return count;
        }

        /// <summary>Writes each mailbox file's folders and messages into a new .pst; returns the message count.</summary>
        public static int Merge(IEnumerable<string> sources, string destinationPath, string softwareAs)
        {
            int count = 0;
            using (PersonalStorage destination = PersonalStorage.Create(destinationPath, FileFormatVersion.Unicode))
            {
                foreach (string source in sources)
                {
                    using (PersonalStorage pst = PersonalStorage.FromFile(source))
                    {
                        count += CopyTree(pst.RootFolder, destination.RootFolder, softwareAs);
                    }
                }
            }

            return count;
        }
    }
}
