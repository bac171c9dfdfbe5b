namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Huawei billing settings. EncryptionKey is the Base64 text of the AES key used for
    /// EncryptionHelper.ComputeAesGcmHash.
    /// </summary>
    public class HuaweiSettings
    {
        public string EncryptionKey { get; set; }
        public string SubscriberPassphrase { get; set; }
    }
}
