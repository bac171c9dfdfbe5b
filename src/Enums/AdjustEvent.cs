/*
 * Defines a byte-sized set of app events and tags each one with attributes holding its settings.
 * Every member carries an EventUnique flag and an EventPurchase flag, except CallbackEvent. Plan
 * members also carry an offer ID string, an EventSimType and, for the Hybrid variants, an
 * EventPlanType of PaymentType.Hybrid. Attribute values can only be read back through reflection,
 * so they take effect only where other code reads them. Every member has an explicit number, so
 * the order of declaration does not set the values.
 */
using TorroRex.Entities.Attributes.Events;

namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Backed by byte, so any value must stay within 0 to 255. Because each number is written out,
    /// changing an existing one changes which member a stored or sent byte stands for.
    /// </summary>
    public enum AdjustEvent : byte
    {
        /// <summary>
        /// Members 0 to 3 and Recharge at 6 are the only ones marked both unique and purchase.
        /// </summary>
        [EventUnique(true)]
        [EventPurchase(true)]
        Purchase_Portin = 0,
        [EventUnique(true)]
        [EventPurchase(true)]
        Purchase_Portin_Sim = 1,
        [EventUnique(true)]
        [EventPurchase(true)]
        Purchase_Sim_Line = 2,
        [EventUnique(true)]
        [EventPurchase(true)]
        Purchase_Line = 3,
        /// <summary>
        /// Activation is the only member marked unique without also being marked a purchase.
        /// </summary>
        [EventUnique(true)]
        [EventPurchase(false)]
        Activation = 4,
        /// <summary>
        /// Registration, unlike Activation just above it, is not marked unique.
        /// </summary>
        [EventUnique(false)]
        [EventPurchase(false)]
        Registration = 5,
        [EventUnique(true)]
        [EventPurchase(true)]
        Recharge = 6,
        [EventUnique(false)]
        [EventPurchase(false)]
        Roaming_Subscribe = 7,
        /// <summary>
        /// Purchase_Plan and Purchase_Addon are marked neither unique nor purchase, unlike the line
        /// purchases and Recharge above them.
        /// </summary>
        [EventUnique(false)]
        [EventPurchase(false)]
        Purchase_Plan = 8,
        [EventUnique(false)]
        [EventPurchase(false)]
        Purchase_Addon = 9,

        /// <summary>
        /// Plan members from 10 to 57 all carry an offer ID string and are all marked neither
        /// unique nor purchase. A member with no EventPlanType attribute has no payment type set by
        /// attribute.
        /// </summary>
        [EventPlanOfferId("130970787")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_60 = 10,
        [EventPlanOfferId("530970952")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_80 = 11,
        [EventPlanOfferId("1530939927")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_120 = 12,
        [EventPlanOfferId("730951539")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_160_Plus = 13,
        [EventPlanOfferId("723010112")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_350_Plus = 14,
        [EventPlanOfferId("330951638")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_360_Plus = 15,

        /// <summary>
        /// Each Regular-SIM Hybrid member here (16 to 21) has an offer ID that differs from its
        /// non-Hybrid counterpart. For example, 16 and 10 carry different IDs.
        /// </summary>
        [EventPlanOfferId("1830971440")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_60_Hybrid = 16,
        [EventPlanOfferId("1830971568")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_80_Hybrid = 17,
        [EventPlanOfferId("1830951739")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_120_Hybrid = 18,
        [EventPlanOfferId("930971700")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_160_Plus_Hybrid = 19,
        [EventPlanOfferId("338779787")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_350_Plus_Hybrid = 20,
        [EventPlanOfferId("1730971904")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Mazaji_360_Plus_Hybrid = 21,

        /// <summary>
        /// This eSIM group has no 350_Plus member, so values 22 to 26 cover 60, 80, 120, 160_Plus
        /// and 360_Plus.
        /// </summary>
        [EventPlanOfferId("1331006746")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_60 = 22,
        [EventPlanOfferId("1431063777")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_80 = 23,
        [EventPlanOfferId("531063835")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_120 = 24,
        [EventPlanOfferId("1731064170")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_160_Plus = 25,
        [EventPlanOfferId("331064249")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_360_Plus = 26,

        /// <summary>
        /// Each eSIM Hybrid member reuses the offer ID of its non-Hybrid twin: 27 matches 22, and
        /// so on through 31 and 26. A lookup by offer ID alone therefore matches two members, and
        /// only EventPlanType tells them apart.
        /// </summary>
        [EventPlanOfferId("1331006746")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_60_Hybrid = 27,
        [EventPlanOfferId("1431063777")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_80_Hybrid = 28,
        [EventPlanOfferId("531063835")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_120_Hybrid = 29,
        [EventPlanOfferId("1731064170")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_160_Plus_Hybrid = 30,
        [EventPlanOfferId("331064249")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_360_Plus_Hybrid = 31,

        /// <summary>
        /// Flex members 32 and 33 share their offer IDs with the eSIM Flex members 34 and 35.
        /// EventSimType is the only attribute that separates each pair.
        /// </summary>
        [EventPlanOfferId("530337745")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Flex_Mazaji_Flex_65 = 32,
        [EventPlanOfferId("930342817")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Flex_Mazaji_Flex_300 = 33,

        [EventPlanOfferId("530337745")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_Flex_65 = 34,
        [EventPlanOfferId("930342817")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_Flex_300 = 35,

        /// <summary>
        /// These Regular Flex Hybrid members have offer IDs that differ from 32 and 33. They share
        /// those IDs with the eSIM Flex Hybrid members 38 and 39.
        /// </summary>
        [EventPlanOfferId("1730344402")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Flex_Mazaji_Flex_65_Hybrid = 36,
        [EventPlanOfferId("1830344834")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.Regular)]
        Plan_Pre_Flex_Mazaji_Flex_300_Hybrid = 37,

        /// <summary>
        /// Same offer IDs as 36 and 37. The only difference between each pair is EventSimType set
        /// to eSIM.
        /// </summary>
        [EventPlanOfferId("1730344402")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_Flex_65_Hybrid = 38,
        [EventPlanOfferId("1830344834")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventPlanType(PaymentType.Hybrid)]
        [EventSimType(SimType.eSIM)]
        Plan_Pre_eSIM_Mazaji_Flex_300_Hybrid = 39,

        /// <summary>
        /// Postpaid plans 40 to 47 set no EventPlanType. Their Regular and eSIM variants use
        /// separate offer IDs, unlike the prepaid eSIM and Flex groups, which reuse IDs across
        /// pairs.
        /// </summary>
        [EventPlanOfferId("1831442775")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Post_Full_80 = 40,
        [EventPlanOfferId("1431448369")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Post_Full_160 = 41,
        [EventPlanOfferId("131448432")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Post_Full_260 = 42,
        [EventPlanOfferId("1531448519")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Post_Full_400_Plus = 43,

        [EventPlanOfferId("1031531984")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Post_eSIM_Full_80 = 44,
        [EventPlanOfferId("1831531927")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Post_eSIM_Full_160 = 45,
        [EventPlanOfferId("1531532043")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Post_eSIM_Full_260 = 46,
        [EventPlanOfferId("131532107")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.eSIM)]
        Plan_Post_eSIM_Full_400_Plus = 47,

        //Data Add-Ons
        [EventPlanOfferId("1719902953")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_8GB_Internet_8GB_Social = 48,
        /// <summary>
        /// Every data add-on from 48 to 57 is set to the Regular SIM type, and none of them has an
        /// eSIM counterpart.
        /// </summary>
        [EventPlanOfferId("719904626")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_20GB_Internet_20GB_Social = 49,
        [EventPlanOfferId("1019908956")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_50GB_Internet_50GB_Social = 50,
        [EventPlanOfferId("919909001")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_80GB_Internet_80GB_Social = 51,
        [EventPlanOfferId("1619909051")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_100GB_Internet_100GB_Social = 52,
        [EventPlanOfferId("119909095")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_250GB_Internet_100GB_Social = 53,

        /// <summary>
        /// This member stands apart from the paired Internet and Social bundles. Its offer ID
        /// differs from that of Plan_Data_100GB_Internet_100GB_Social at 52.
        /// </summary>
        [EventPlanOfferId("1010497015")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_100GB_Internet = 54,

        //Data Add-Ons
        [EventPlanOfferId("1510492521")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_Unlimited_Data_Day = 55,
        [EventPlanOfferId("1110493111")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_Unlimited_Data_Week = 56,
        [EventPlanOfferId("1510493456")]
        [EventUnique(false)]
        [EventPurchase(false)]
        [EventSimType(SimType.Regular)]
        Plan_Data_Unlimited_Data_Month = 57,

        /// <summary>
        /// CallbackEvent is the only member with no attributes, so asking it for EventUnique or
        /// EventPurchase through reflection finds none.
        /// </summary>
        CallbackEvent = 58,

        /// <summary>
        /// From 59 to 80 the members carry only the unique and purchase flags, with no offer ID or
        /// SIM type.
        /// </summary>
        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Home = 59,
        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Roaming = 60,
        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Manage_Usage = 61,
        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Manage_Subscriptions = 62,

        /// <summary>
        /// Try_Manual_Renew and Manual_Renew are both marked purchase, while
        /// Failed_Manual_Renew_Balance at 65 is not. None of the three is marked unique.
        /// </summary>
        [EventUnique(false)]
        [EventPurchase(true)]
        Try_Manual_Renew = 63,
        [EventUnique(false)]
        [EventPurchase(true)]
        Manual_Renew = 64,
        [EventUnique(false)]
        [EventPurchase(false)]
        Failed_Manual_Renew_Balance = 65,

        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Primary_Plans = 66,
        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Add_Ons_Plans = 67,

        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Plan_Details = 68,

        /// <summary>
        /// Try_Subscribe_Plan is not marked purchase, whereas Try_Subscribe_Add_Ons at 78 is.
        /// </summary>
        [EventUnique(false)]
        [EventPurchase(false)]
        Try_Subscribe_Plan = 69,
        [EventUnique(false)]
        [EventPurchase(false)]
        Failed_Subscribe_Plan_Balance = 70,

        [EventUnique(false)]
        [EventPurchase(false)]
        Failed_Subscribe_Add_Ons_Balance = 71,

        [EventUnique(false)]
        [EventPurchase(false)]
        Exit_Recharge = 72,
        [EventUnique(false)]
        [EventPurchase(false)]
        Recharge_After_Redirection = 73,
        [EventUnique(false)]
        [EventPurchase(false)]
        Redirection_Recharge = 74,
        [EventUnique(false)]
        [EventPurchase(false)]
        Recharge_Invoice = 75,

        /// <summary>
        /// Upgraded_Plan and Downgraded_Plan are marked purchase but not unique.
        /// </summary>
        [EventUnique(false)]
        [EventPurchase(true)]
        Upgraded_Plan = 76,
        [EventUnique(false)]
        [EventPurchase(true)]
        Downgraded_Plan = 77,

        [EventUnique(false)]
        [EventPurchase(true)]
        Try_Subscribe_Add_Ons = 78,

        [EventUnique(false)]
        [EventPurchase(false)]
        Open_Bills = 79,

        /// <summary>
        /// DeepLinking holds the highest value, 80. Values 0 to 80 are all used with no gaps, so
        /// the next free number is 81.
        /// </summary>
        [EventUnique(false)]
        [EventPurchase(false)]
        DeepLinking = 80
    }
}
