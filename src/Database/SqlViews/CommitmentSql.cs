/*
 * Holds a query that lists commitments together with their primary plan's display names. The INNER
 * JOIN on PlanId drops any commitment whose PlanId matches no PrimaryPlan row.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class CommitmentSql
    {
        private const string COMMITMENT = "dbo_commitment";
        private const string PRIMAY_PLAN = "dbo_primary_plan";

        /// <summary>
        /// The constructor does nothing; the query field is static and is read without an instance.
        /// </summary>
        public CommitmentSql()
        {
        }

        public static string CommitmentPlanGridViewSql = $@"
        SELECT 
            {COMMITMENT}.Id AS Id,
            {COMMITMENT}.AdditionalFees AS AdditionalFees,
            {COMMITMENT}.CommitmentDetails AS CommitmentDetails,
            {COMMITMENT}.CommitmentDetailsAR AS CommitmentDetailsAR,
            {COMMITMENT}.CommitmentId AS CommitmentId,
            {COMMITMENT}.CommitmentPeriod AS CommitmentPeriod,
            {COMMITMENT}.NumberTier AS NumberTier,
            {COMMITMENT}.NameAR AS NameAR,
            {COMMITMENT}.NameEN AS NameEN,
            {COMMITMENT}.PlanId AS PlanId,
            {COMMITMENT}.IsFree AS IsFree,
            {PRIMAY_PLAN}.DisplayNameAR AS PlanNameAR,
            {PRIMAY_PLAN}.DisplayNameEN AS PlanNameEN
          
FROM
            [Commitment] {COMMITMENT}
            INNER JOIN [PrimaryPlan] {PRIMAY_PLAN}
            ON {COMMITMENT}.PlanId = {PRIMAY_PLAN}.Id
            ";

    }
}
