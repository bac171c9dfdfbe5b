/*
 * Holds the tokens that identify tracked user actions in server-to-server event reports, with one
 * string constant per action. The tokens come in pairs: each constant without WEB has a _WEB_ twin
 * with its own value, so callers pick the constant for the channel the action came from. Postpaid
 * purchases get a further set of variants. The values are opaque identifiers set by the receiving
 * service and are not derived from anything here. Because they are const, each value is copied
 * into callers at compile time, so a changed value takes effect only after the dependent
 * assemblies are rebuilt.
 */
namespace TorroRex.Entities.Constants
{
    /// <summary>
    /// The class holds only constants, with no state or methods. Nothing here checks that a token
    /// is valid or unique, so a mistyped value would quietly record events under another action.
    /// </summary>
    public static class AdjustEventTokens
    {

        /// <summary>
        /// These two are readable words that name a kind of report, not event identifiers. They are
        /// not interchangeable with the tokens below.
        /// </summary>
        public const string EVENT_METHOD = "event";
        public const string AD_REVENUE_METHOD = "ad_revenue";

        /// <summary>
        /// Prepaid purchase and recharge tokens for the app. By name, the SIM_ variants cover an
        /// order that includes a SIM along with the port-in or line.
        /// </summary>
        public const string PURCHASE_SIM_PORTIN_S2S = "1yvwk1";
        public const string PURCHASE_PORTIN_S2S = "imyd1s";
        public const string PURCHASE_SIM_LINE_S2S = "ea5nxq";
        public const string PURCHASE_LINE_S2S = "1h4l3p";
        public const string RECHARGE_S2S = "z9076t";
        public const string PURCHASE_ROAMING_SUBSCRIBE_S2S = "v79tuk";
        public const string PURCHASE_PLAN_S2S = "j83te6";
        public const string PURCHASE_ADDON_S2S = "f9ugk9";

        /// <summary>
        /// Postpaid counterparts of the block above: the same actions with separate values, so
        /// prepaid and postpaid are counted apart.
        /// </summary>
        public const string PURCHASE_SIM_PORTIN_POSTPAID_S2S = "qg9fia";
        public const string PURCHASE_PORTIN_POSTPAID_S2S = "yxr90s";
        public const string PURCHASE_SIM_LINE_POSTPAID_S2S = "vo960u";
        public const string PURCHASE_LINE_POSTPAID_S2S = "8uvaus";
        public const string RECHARGE_POSTPAID_S2S = "1e67f7";
        public const string PURCHASE_ROAMING_SUBSCRIBE_POSTPAID_S2S = "wo8zjz";
        public const string PURCHASE_PLAN_POSTPAID_S2S = "95fphq";
        public const string PURCHASE_ADDON_POSTPAID_S2S = "23f48c";
        /// <summary>
        /// From here to REGISTRATION_S2S, only SIM activation has both a plain and a POSTPAID
        /// token. The data line and registration have one token each per channel.
        /// </summary>
        public const string PURCHASE_DATA_SIM_LINE_S2S = "z1u3iq";
        public const string SIM_ACTIVATION_S2S = "jvxiq7";
        public const string SIM_ACTIVATION_POSTPAID_S2S = "4akawp";
        public const string REGISTRATION_S2S = "qm44y1";

        /// <summary>
        /// Web twins of the prepaid purchase tokens, in the same order as the app block, so entries
        /// line up name for name.
        /// </summary>
        public const string PURCHASE_SIM_PORTIN_WEB_S2S = "e04t40";
        public const string PURCHASE_PORTIN_WEB_S2S = "xvbaxe";
        public const string PURCHASE_SIM_LINE_WEB_S2S = "shsa1e";
        public const string PURCHASE_LINE_WEB_S2S = "wdncwg";
        public const string RECHARGE_WEB_S2S = "7r0qzr";
        public const string PURCHASE_ROAMING_SUBSCRIBE_WEB_S2S = "ns5jao";
        public const string PURCHASE_PLAN_WEB_S2S = "1gzbkc";
        public const string PURCHASE_ADDON_WEB_S2S = "du4xi2";

        /// <summary>
        /// Web postpaid tokens plus the web data line, activation and registration tokens,
        /// mirroring the app block entry for entry.
        /// </summary>
        public const string PURCHASE_SIM_PORTIN_POSTPAID_WEB_S2S = "q1qipm";
        public const string PURCHASE_PORTIN_POSTPAID_WEB_S2S = "j5vy6s";
        public const string PURCHASE_SIM_LINE_POSTPAID_WEB_S2S = "vncx65";
        public const string PURCHASE_LINE_POSTPAID_WEB_S2S = "ny8pc7";
        public const string RECHARGE_POSTPAID_WEB_S2S = "ijs7pe";
        public const string PURCHASE_ROAMING_SUBSCRIBE_POSTPAID_WEB_S2S = "wq07lh";
        public const string PURCHASE_PLAN_POSTPAID_WEB_S2S = "t9zzf7";
        public const string PURCHASE_ADDON_POSTPAID_WEB_S2S = "qwt29p";
        public const string PURCHASE_DATA_SIM_LINE_WEB_S2S = "r46kjp";
        public const string SIM_ACTIVATION_WEB_S2S = "58pbw2";
        public const string SIM_ACTIVATION_POSTPAID_WEB_S2S = "d385vg";
        public const string REGISTRATION_WEB_S2S = "82mxt4";

        /// <summary>
        /// Per-plan tokens. The name encodes PRE or POST, an optional ESIM, and the plan label with
        /// its number. A plan with no constant here has no plan-level token to send.
        /// </summary>
        public const string PLAN_PRE_MAZAJI_60_S2S = "s37d02";
        public const string PLAN_PRE_MAZAJI_80_S2S = "3ebqt7";
        public const string PLAN_PRE_MAZAJI_120_S2S = "t7tcux";
        public const string PLAN_PRE_MAZAJI_160_PLUS_S2S = "gc66u9";
        public const string PLAN_PRE_MAZAJI_350_PLUS_S2S = "ekjimc";
        public const string PLAN_PRE_MAZAJI_360_PLUS_S2S = "jcnizb";
        public const string PLAN_PRE_ESIM_MAZAJI_60_S2S = "imk78o";
        public const string PLAN_PRE_ESIM_MAZAJI_80_S2S = "b1od31";
        public const string PLAN_PRE_ESIM_MAZAJI_120_S2S = "a0gmw0";
        public const string PLAN_PRE_ESIM_MAZAJI_160_PLUS_S2S = "q5fvo0";
        public const string PLAN_PRE_ESIM_MAZAJI_360_PLUS_S2S = "e3iwtq";
        /// <summary>
        /// FLEX tiers appear only under prepaid, once with the ESIM prefix and once with the FLEX
        /// prefix, at 65 and 300 each.
        /// </summary>
        public const string PLAN_PRE_ESIM_MAZAJI_FLEX_65_S2S = "pheg6m";
        public const string PLAN_PRE_ESIM_MAZAJI_FLEX_300_S2S = "6w0idy";
        public const string PLAN_PRE_FLEX_MAZAJI_FLEX_65_S2S = "xi8j4m";
        public const string PLAN_PRE_FLEX_MAZAJI_FLEX_300_S2S = "iyx8qm";
        /// <summary>
        /// Postpaid FULL plans, where each tier has a physical token and an ESIM token.
        /// </summary>
        public const string PLAN_POST_FULL_80_S2S = "q8q4ol";
        public const string PLAN_POST_FULL_160_S2S = "94je1v";
        public const string PLAN_POST_FULL_260_S2S = "68r816";
        public const string PLAN_POST_FULL_400_PLUS_S2S = "bogmwk";
        public const string PLAN_POST_ESIM_FULL_80_S2S = "a34x33";
        public const string PLAN_POST_ESIM_FULL_160_S2S = "8oo3mw";
        public const string PLAN_POST_ESIM_FULL_260_S2S = "g21sar";
        public const string PLAN_POST_ESIM_FULL_400_PLUS_S2S = "y9uhmm";
        /// <summary>
        /// Data plan tokens named by volume. Some names add a social allowance and others give
        /// volume alone.
        /// </summary>
        public const string PLAN_DATA_8GB_INTERNET_8GB_SOCIAL_S2S = "hzlthn";
        public const string PLAN_DATA_20GB_INTERNET_20GB_SOCIAL_S2S = "swxku7";
        public const string PLAN_DATA_50GB_INTERNET_50GB_SOCIAL_S2S = "zi1yue";
        public const string PLAN_DATA_100GB_INTERNET_S2S = "r2plg3";
        public const string PLAN_DATA_100GB_S2S = "7dd589";
        public const string PLAN_DATA_250GB_S2S = "6xyp1v";
        public const string PLAN_DATA_UNLIMITED_DATA_S2S = "5tdeed";
        /// <summary>
        /// DeepLink_S2S closes the app plan block although it is not a plan, and it uses mixed
        /// case, so it must be referenced with exactly this spelling.
        /// </summary>
        public const string DeepLink_S2S = "c9a6af";
        /// <summary>
        /// Web twins of the plan tokens, listed in the same order and ending with DeepLink_WEB_S2S.
        /// </summary>
        public const string PLAN_PRE_MAZAJI_60_WEB_S2S = "2y4qtt";
        public const string PLAN_PRE_MAZAJI_80_WEB_S2S = "inyrsh";
        public const string PLAN_PRE_MAZAJI_120_WEB_S2S = "8i3d15";
        public const string PLAN_PRE_MAZAJI_160_PLUS_WEB_S2S = "fsphe6";
        public const string PLAN_PRE_MAZAJI_350_PLUS_WEB_S2S = "hz3dug";
        public const string PLAN_PRE_MAZAJI_360_PLUS_WEB_S2S = "mgtkv4";
        public const string PLAN_PRE_ESIM_MAZAJI_60_WEB_S2S = "pxre4n";
        public const string PLAN_PRE_ESIM_MAZAJI_80_WEB_S2S = "or1zcb";
        public const string PLAN_PRE_ESIM_MAZAJI_120_WEB_S2S = "nf16eg";
        public const string PLAN_PRE_ESIM_MAZAJI_160_PLUS_WEB_S2S = "xs7clm";
        public const string PLAN_PRE_ESIM_MAZAJI_360_PLUS_WEB_S2S = "ryy4sr";
        public const string PLAN_PRE_ESIM_MAZAJI_FLEX_65_WEB_S2S = "569d7q";
        public const string PLAN_PRE_ESIM_MAZAJI_FLEX_300_WEB_S2S = "emz8mh";
        public const string PLAN_PRE_FLEX_MAZAJI_FLEX_65_WEB_S2S = "8yo9e6";
        public const string PLAN_PRE_FLEX_MAZAJI_FLEX_300_WEB_S2S = "24lvpa";
        public const string PLAN_POST_FULL_80_WEB_S2S = "jcn7wo";
        public const string PLAN_POST_FULL_160_WEB_S2S = "g9heps";
        public const string PLAN_POST_FULL_260_WEB_S2S = "jrewm7";
        public const string PLAN_POST_FULL_400_PLUS_WEB_S2S = "5ri3og";
        public const string PLAN_POST_ESIM_FULL_80_WEB_S2S = "l7oh9u";
        public const string PLAN_POST_ESIM_FULL_160_WEB_S2S = "luxqph";
        public const string PLAN_POST_ESIM_FULL_260_WEB_S2S = "5mvit3";
        public const string PLAN_POST_ESIM_FULL_400_PLUS_WEB_S2S = "pmhr44";
        public const string PLAN_DATA_8GB_INTERNET_8GB_SOCIAL_WEB_S2S = "6zk15t";
        public const string PLAN_DATA_20GB_INTERNET_20GB_SOCIAL_WEB_S2S = "6gy107";
        public const string PLAN_DATA_50GB_INTERNET_50GB_SOCIAL_WEB_S2S = "5qzyi0";
        public const string PLAN_DATA_100GB_INTERNET_WEB_S2S = "gsb0q5";
        public const string PLAN_DATA_100GB_WEB_S2S = "tzfqv2";
        public const string PLAN_DATA_250GB_WEB_S2S = "sz993e";
        public const string PLAN_DATA_UNLIMITED_DATA_WEB_S2S = "lgyng0";
        public const string DeepLink_WEB_S2S = "9jfih6";

        /// <summary>
        /// By name, these tokens record screens opened, attempts, failures for low balance and plan
        /// changes, rather than completed purchases.
        /// </summary>
        public const string OPEN_HOME_S2S = "2im1gi";
        public const string OPEN_ROAMING_S2S = "6l6k9z";
        public const string OPEN_MANAGE_USAGE_S2S = "67vro5";
        public const string OPEN_MANAGE_SUBSCRIPTIONS_S2S = "kf8pdd";
        /// <summary>
        /// Manual renewal has three separate tokens, with the TRY_, plain and FAILED_..._BALANCE
        /// forms for attempted, done and stopped by balance.
        /// </summary>
        public const string TRY_MANUAL_RENEW_S2S = "ip0ubh";
        public const string MANUAL_RENEW_S2S = "gqhrb4";
        public const string FAILED_MANUAL_RENEW_BALANCE_S2S = "yqbo6k";
        /// <summary>
        /// The two redirection-related recharge tokens have different values, so callers must
        /// choose by the exact name.
        /// </summary>
        public const string RECHARGE_AFTER_REDIRECTION_S2S = "tfuetu";
        public const string REDIRECTION_RECHARGE_S2S = "avv8io";
        public const string RECHARGE_INVOICE_S2S = "od34ne";
        public const string OPEN_PRIMARY_PLANS_S2S = "88eses";
        public const string OPEN_ADD_ONS_PLANS_S2S = "5u1ml1";
        public const string OPEN_PLAN_DETAILS_S2S = "cyt617";
        public const string TRY_SUBSCRIBE_PLAN_S2S = "9b93zf";
        /// <summary>
        /// Plan and add-on balance failures have separate tokens. The add-on flow pairs
        /// TRY_SUBSCRIBE_ADD_ONS_S2S with FAILED_SUBSCRIBE_ADD_ONS_BALANCE_S2S.
        /// </summary>
        public const string FAILED_SUBSCRIBE_PLAN_BALANCE_S2S = "wihzpp";
        public const string FAILED_SUBSCRIBE_ADD_ONS_BALANCE_S2S = "285lff";
        public const string EXIT_RECHARGE_S2S = "1ixcae";
        /// <summary>
        /// Upgrade and downgrade are separate tokens, and nothing in this class decides which one
        /// applies.
        /// </summary>
        public const string UPGRADED_PLAN_S2S = "lu6ue4";
        public const string DOWNGRADED_PLAN_S2S = "72o6lw";
        public const string TRY_SUBSCRIBE_ADD_ONS_S2S = "ttcu72";
        public const string OPEN_BILLS_S2S = "apctbm";

        /// <summary>
        /// Web twins of the navigation tokens, in the same order and ending with
        /// OPEN_BILLS_WEB_S2S.
        /// </summary>
        public const string OPEN_HOME_WEB_S2S = "sljp7t";
        public const string OPEN_ROAMING_WEB_S2S = "99msyq";
        public const string OPEN_MANAGE_USAGE_WEB_S2S = "qhifv9";
        public const string OPEN_MANAGE_SUBSCRIPTIONS_WEB_S2S = "pwxn8k";
        public const string TRY_MANUAL_RENEW_WEB_S2S = "o0vu6z";
        public const string MANUAL_RENEW_WEB_S2S = "3zxr1c";
        public const string FAILED_MANUAL_RENEW_BALANCE_WEB_S2S = "v9518t";
        public const string RECHARGE_AFTER_REDIRECTION_WEB_S2S = "oc0ycp";
        public const string REDIRECTION_RECHARGE_WEB_S2S = "ejo0yv";
        public const string RECHARGE_INVOICE_WEB_S2S = "ph6j64";
        public const string OPEN_PRIMARY_PLANS_WEB_S2S = "cznrrv";
        public const string OPEN_ADD_ONS_PLANS_WEB_S2S = "efyrg8";
        public const string OPEN_PLAN_DETAILS_WEB_S2S = "q1yxzv";
        public const string TRY_SUBSCRIBE_PLAN_WEB_S2S = "536rpu";
        public const string FAILED_SUBSCRIBE_PLAN_BALANCE_WEB_S2S = "3gyjte";
        public const string FAILED_SUBSCRIBE_ADD_ONS_BALANCE_WEB_S2S = "2shqf9";
        public const string EXIT_RECHARGE_WEB_S2S = "5gfkc4";
        public const string UPGRADED_PLAN_WEB_S2S = "axq7xc";
        public const string DOWNGRADED_PLAN_WEB_S2S = "lidlo9";
        public const string TRY_SUBSCRIBE_ADD_ONS_WEB_S2S = "v9sh69";
        public const string OPEN_BILLS_WEB_S2S = "aub86b";

    }
}
