using TorroRex.Common.Attributes;

namespace TorroRex.Common.Exceptions
{
    /// <summary>
    /// Catalogue of the error codes a KSAException carries. Every code is an enum member with a
    /// number that no other code uses (it is the ErrorCode of the error body) and an English and
    /// Arabic text. The ungrouped codes live in Main and are also offered here as constants, so
    /// they read KSAExceptionCode.InvalidInput; the others are grouped by area.
    /// </summary>
    public static class KSAExceptionCode
    {
        public const Main InvalidInput = Main.InvalidInput;
        public const Main Client_Validation_InvalidEmail = Main.Client_Validation_InvalidEmail;
        public const Main Client_Validation_InvalidPhoneNumber = Main.Client_Validation_InvalidPhoneNumber;
        public const Main Client_Validation_InvalidPhoneNumberRequired = Main.Client_Validation_InvalidPhoneNumberRequired;
        public const Main Client_Validation_NationalIdNotSaudi = Main.Client_Validation_NationalIdNotSaudi;
        public const Main Client_Validation_NationalIdRequired = Main.Client_Validation_NationalIdRequired;
        public const Main Client_Validation_ResidentIdSaudi = Main.Client_Validation_ResidentIdSaudi;
        public const Main General_PasswordNotMatching = Main.General_PasswordNotMatching;
        public const Main Invitation_InvalidNumber = Main.Invitation_InvalidNumber;

        /// <summary>
        /// Codes that belong to no group (1000 range).
        /// </summary>
        public enum Main
        {
            [TranslatableDescription("The request contains invalid input.", "الطلب يحتوي على مدخلات غير صالحة.")]
            InvalidInput = 1000,
            [TranslatableDescription("The email address is not valid.", "البريد الإلكتروني غير صالح.")]
            Client_Validation_InvalidEmail = 1001,
            [TranslatableDescription("The phone number is not valid.", "رقم الجوال غير صالح.")]
            Client_Validation_InvalidPhoneNumber = 1002,
            [TranslatableDescription("A phone number is required.", "رقم الجوال مطلوب.")]
            Client_Validation_InvalidPhoneNumberRequired = 1003,
            [TranslatableDescription("A national ID is only valid with Saudi nationality.", "رقم الهوية الوطنية صالح للجنسية السعودية فقط.")]
            Client_Validation_NationalIdNotSaudi = 1004,
            [TranslatableDescription("The ID number is required.", "رقم الهوية مطلوب.")]
            Client_Validation_NationalIdRequired = 1005,
            [TranslatableDescription("A resident ID cannot be used with Saudi nationality.", "لا يمكن استخدام رقم الإقامة مع الجنسية السعودية.")]
            Client_Validation_ResidentIdSaudi = 1006,
            [TranslatableDescription("The passwords do not match.", "كلمتا المرور غير متطابقتين.")]
            General_PasswordNotMatching = 1007,
            [TranslatableDescription("The phone number is not valid.", "رقم الجوال غير صالح.")]
            Invitation_InvalidNumber = 1008
        }

        /// <summary>
        /// 2000 range.
        /// </summary>
        public enum General
        {
            [TranslatableDescription("This payment method is not supported.", "طريقة الدفع هذه غير مدعومة.")]
            UnsupportedPaymentConfiguration = 2001
        }

        /// <summary>
        /// 3000 range.
        /// </summary>
        public enum SecurityPIN
        {
            [TranslatableDescription("The PIN must be exactly 6 digits.", "يجب أن يتكون الرمز السري من 6 أرقام.")]
            PINShouldBe6Digits = 3001
        }

        /// <summary>
        /// 4000 range.
        /// </summary>
        public enum Benefit
        {
            [TranslatableDescription("The benefit's description image was not found.", "لم يتم العثور على صورة وصف الميزة.")]
            DescriptionImageNotFound = 4001,
            [TranslatableDescription("A delivery address is required for this benefit.", "عنوان التوصيل مطلوب لهذه الميزة.")]
            RegDeliveryAddressEmpty = 4002
        }

        /// <summary>
        /// 5000 range.
        /// </summary>
        public enum ActivationProcess
        {
            [TranslatableDescription("This activation type is not supported.", "نوع التفعيل هذا غير مدعوم.")]
            Semati = 5001
        }

        /// <summary>
        /// 6000 range.
        /// </summary>
        public enum Semati
        {
            [TranslatableDescription("The identity token is not valid.", "رمز التحقق من الهوية غير صالح.")]
            InvalidIAMToken = 6001
        }

        /// <summary>
        /// 7000 range.
        /// </summary>
        public enum Adjust
        {
            [TranslatableDescription("The event parameters could not be serialized.", "تعذر تحويل بيانات الحدث.")]
            SerializeCallback = 7001
        }
    }
}
