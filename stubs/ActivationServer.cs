// Stand-in for the vendor's activation server, which can't be had here: it refuses every key.
namespace VendorActivation
{
    public static class ActivationServer
    {
        /// <summary>Asks the server whether this key activates the product; the answer is always no.</summary>
        public static bool Confirm(string productName, string key)
        {
            return false;
        }
    }
}
