/*
 * Holds one SQL text that collapses shared benefits history to one row per client, phone number,
 * nickname and calendar day.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class SharedBenefitsHistorySql
    {
        private const string SHARED_BENEFITS_HISTORY = "dbo_shared_benefits_history";
       
        public SharedBenefitsHistorySql()
        {
        }

        /// <summary>
        /// CONVERT to DATE drops the time part, so several entries on one day merge, and MAX(Id)
        /// keeps the highest Id among them. Example: Ids 4 and 9 for the same client, number and
        /// nickname on one day give one row with Id 9.
        /// </summary>
        public static string BenefitsHistoryViewSql = $@"
        SELECT 
            MAX({SHARED_BENEFITS_HISTORY}.Id)AS Id,
            {SHARED_BENEFITS_HISTORY}.ClientId AS ClientId,
            {SHARED_BENEFITS_HISTORY}.PhoneNumber AS PhoneNumber,            
            {SHARED_BENEFITS_HISTORY}.NickName AS NickName,             
            CONVERT(DATE,{SHARED_BENEFITS_HISTORY}.AddedDate) AS AddedDate
        FROM
            [SharedBenefitsHistory] {SHARED_BENEFITS_HISTORY}

        GROUP BY 
            {SHARED_BENEFITS_HISTORY}.ClientId ,
            {SHARED_BENEFITS_HISTORY}.PhoneNumber, 
            {SHARED_BENEFITS_HISTORY}.NickName,
            CONVERT(DATE,{SHARED_BENEFITS_HISTORY}.AddedDate) ";

               
    }
    }
