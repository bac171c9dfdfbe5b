/*
 * Builds the single query ClientProfileGridViewSql. It returns each client joined to nationality,
 * security PIN, a Status-1 promissory note and one ClientMsisdn row, plus three correlated
 * subqueries that look up related orders. The Client and Nationality table names and the
 * SecurityPIN join column come from nameof, so renaming those model types or that property changes
 * the generated SQL.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.Database.SqlViews
{
    /// <summary>
    /// All members are static, and the query string is built once when the type is initialized.
    /// </summary>
    public static class ClientProfileSql
    {
        private const string CLIENT = "dbo_client";
        /// <summary>
        /// This alias is used twice: for the outer join and again inside that join's own TOP(1)
        /// subquery. The inner use hides the outer one, so the subquery's Id and AddedDate refer to
        /// the inner row, while the correlation to the client goes through the client alias.
        /// </summary>
        private const string CLIENT_MSISDN = "dbo_clientMsisdn";
        /// <summary>
        /// The nationality join matches Client.Nationality, not Client.NationalityId, against
        /// Nationality.Id.
        /// </summary>
        private const string CLIENT_NATIONALITY = "dbo_clientNationality";
        private const string SECURITY_PIN = "dbo_SecurityPin";
        private const string PROMISSORY_NOTE = "dbo_PromissoryNote";
        /// <summary>
        /// This alias covers the OtoOrderWithExtraSimView source of LatestInactiveExtraSimOrderId,
        /// and OTO_ORDER serves both OtoOrder subqueries. LatestSIMOrder compares OtoOrder.MSISDN
        /// with the chosen ClientMsisdn PhoneNumber, so a client with no ClientMsisdn row gets NULL
        /// there.
        /// </summary>
        private const string OTO_ORDER_WITH_EXTRA_SIM_VIEW = "dbo_OtoOrderWithExtraSimView";
        private const string OTO_ORDER = "dbo_OtoOrder";

        /// <summary>
        /// A client with several PromissoryNote rows of Status 1 or several SecurityPIN rows
        /// appears once per combination. The ClientMsisdn join uses TOP(1) by AddedDate DESC so
        /// only the most recently added number is used. LatestInactiveExtraSimOrderId and
        /// LastSimReplacementOrderId take the newest matching order, while LatestSIMOrder sorts
        /// ascending and so takes the oldest. Rows whose ExtraSimActivationStatus or
        /// SimReplacementActivationStatus is NULL fail the != tests and are excluded.
        /// </summary>
        public static string ClientProfileGridViewSql = $@"
SELECT
    {CLIENT}.Id,
    {CLIENT}.Nationality,
    {CLIENT}.NationalityId,
    {CLIENT}.FirstName,
    {CLIENT}.LastName,
    {CLIENT}.FirstNameAR,
    {CLIENT}.LastNameAR,
    {CLIENT}.BirthDate,
    {CLIENT}.Email,
    {CLIENT}.Gender,
    {CLIENT}.Status,
    {CLIENT}.RegistrationDate,
    {CLIENT}.IsActive,
    {CLIENT}.AreInterestsSelected,
    {CLIENT}.CommunicationEmail,
    {CLIENT}.Password,
    {CLIENT}.PhoneNumber,
    {PROMISSORY_NOTE}.CommitmentId,
    {SECURITY_PIN}.LastTwoDigits AS SecurityPINLastTwoDigits,
    {CLIENT_MSISDN}.PhoneNumber AS RdbPhoneNumber,
    {CLIENT_MSISDN}.SimType AS ClientMsisdnSimType,
    {CLIENT_NATIONALITY}.NameEN AS NationalityNameEN,
    {CLIENT_NATIONALITY}.NameAR  AS NationalityNameAR,
    {CLIENT_NATIONALITY}.SematiNationalityId  AS SematiNationalityId,

   ( SELECT TOP(1) {OTO_ORDER_WITH_EXTRA_SIM_VIEW}.OrderId 
    FROM [OtoOrderWithExtraSimView] {OTO_ORDER_WITH_EXTRA_SIM_VIEW}
    WHERE 
    {OTO_ORDER_WITH_EXTRA_SIM_VIEW}.Type  = 5 AND
     {OTO_ORDER_WITH_EXTRA_SIM_VIEW}.PaymentStatus= 1 AND
    {CLIENT}.Id  =  {OTO_ORDER_WITH_EXTRA_SIM_VIEW}.ClientId AND 
   
     {OTO_ORDER_WITH_EXTRA_SIM_VIEW}.ExtraSimActivationStatus != 1 AND
      {OTO_ORDER_WITH_EXTRA_SIM_VIEW}.ExtraSimActivationStatus != 3
    
    ORDER BY  {OTO_ORDER_WITH_EXTRA_SIM_VIEW}.AddedDate DESC ) AS LatestInactiveExtraSimOrderId,

(SELECT TOP(1)  {OTO_ORDER}.Id  
    FROM  [OtoOrder] {OTO_ORDER}
    WHERE 
    {OTO_ORDER}.Type  = 7 AND
   {OTO_ORDER}.PaymentStatus  = 1 AND
    {OTO_ORDER}.SimReplacementActivationStatus  != 1 AND
   {OTO_ORDER}.SimReplacementActivationStatus != 3 AND
    {CLIENT}.Id  =  {OTO_ORDER}.ClientId                                  
    ORDER BY  {OTO_ORDER}.AddedDate DESC) AS LastSimReplacementOrderId,


(SELECT TOP(1)  {OTO_ORDER}.SimType  
    FROM  [OtoOrder] {OTO_ORDER}
    WHERE 
   {OTO_ORDER}.Type = 0 AND
   {OTO_ORDER}.MSISDN   = {CLIENT_MSISDN}.PhoneNumber AND 
   {CLIENT}.Id  =  {OTO_ORDER}.ClientId                                  
    ORDER BY  {OTO_ORDER}.AddedDate) AS LatestSIMOrder




FROM
    [{nameof(Client)}] {CLIENT}

 LEFT JOIN [{nameof(Nationality)}] {CLIENT_NATIONALITY}
    ON {CLIENT}.Nationality = {CLIENT_NATIONALITY}.Id

 LEFT JOIN [SecurityPIN] {SECURITY_PIN}
    ON {CLIENT}.Id = {SECURITY_PIN}.{nameof(SecurityPIN.ClientId)}

 LEFT JOIN [PromissoryNote] {PROMISSORY_NOTE}
    ON {CLIENT}.Id = {PROMISSORY_NOTE}.ClientId and {PROMISSORY_NOTE}.Status = 1

    LEFT JOIN [ClientMsisdn] {CLIENT_MSISDN}
    ON {CLIENT_MSISDN}.Id =(
        SELECT TOP(1)  {CLIENT_MSISDN}.Id
    FROM  [ClientMsisdn] {CLIENT_MSISDN}
	
    WHERE {CLIENT}.Id = {CLIENT_MSISDN}.ClientId
	           ORDER BY {CLIENT_MSISDN}.AddedDate DESC
  )

";

    }
}
