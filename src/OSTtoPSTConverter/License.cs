namespace OSTtoPSTConverter
{
    using Microsoft.Win32;
    using VendorActivation;

    /// <summary>The program's licence: "Free Evaluation" until the activation server confirms a key.</summary>
    public class License
    {
        private const string KeyPath = @"HKEY_CURRENT_USER\Software\OSTtoPSTConverter";

        public string Plan = "Free Evaluation";

        /// <summary>Asks the activation server about the key; a confirmed key is saved for the next start.</summary>
        public bool Activate(string key)
        {
            if (!ActivationServer.Confirm(Form1.PdName, key))
            {
                return false;
            }

            Registry.SetValue(KeyPath, "Key", key);
            this.Plan = "Registered";
            return true;
        }

        /// <summary>Asks the activation server about the saved key; with none saved, not registered.</summary>
        public bool CheckSavedKey()
        {
            string key = Registry.GetValue(KeyPath, "Key", null) as string;
            return key != null && this.Activate(key);
        }
    }
}
