namespace OSTtoPSTConverter
{
    /// <summary>A row of the mail list: "no" is the message's index in the selected folder's list.</summary>
    public class clsMessageHeader
    {
        public clsMessageHeader(int no)
        {
            this.no = no;
        }

        public int no { get; private set; }
    }
}
