namespace OSTtoPSTConverter
{
    using Aspose.Email.Mapi;

    /// <summary>A row of the mail list: "no" is the message's index in the selected folder's list.</summary>
    public class clsMessageHeader
    {
        public clsMessageHeader(int no, MapiMessage message)
        {
            this.no = no;
            this.From = message.SenderName;
            this.Subject = message.Subject;
            this.Date = message.DeliveryTime;
        }

        public int no { get; private set; }

        public string From { get; private set; }

        public string Subject { get; private set; }

        public System.DateTime Date { get; private set; }
    }
}
