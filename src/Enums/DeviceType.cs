/*
 * Lists client device kinds, each except None tagged with a platform and an OS name through
 * attributes.
 */
using TorroRex.Entities.Attributes.Events;

namespace TorroRex.Entities.Enums
{
    public enum DeviceType : byte
    {
        None = 0,
        /// <summary>
        /// The first three tagged members share the mobile_app platform and differ only in OS name.
        /// </summary>
        [Platform("mobile_app")]
        [OSName("android")]
        Android = 1,
        [Platform("mobile_app")]
        [OSName("huawei")]
        Huawei = 2,
        [Platform("mobile_app")]
        [OSName("ios")]
        Ios = 3,
        [Platform("web")]
        [OSName("web")]
        Web = 4,
        [Platform("amazon")]
        [OSName("amazon")]
        AmazonFire = 5
    }
}
