/*
 * Builds the outgoing eligibility-check request from the API request model plus operator and
 * nationality details, and returns null when no model is given. The person's id type is worked out
 * first, from the nationality type when one is present and from the nationality otherwise. The
 * request is then assembled with fixed employee id type and exception flag values.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.SematiModels.CheckEligibilityService;
using TorroRex.Entities.Database.Models.Semati.CheckEligibilityService;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Extensions.Semati
{
    public static class CheckEligibilityServiceExtensions
    {
        /// <summary>
        /// Request type sent for every action except MNP registration, which uses DEF_MNP instead.
        /// </summary>
        private const short DEF_STANDARD = 1;
        private const short DEF_MNP = 18;

        public static CheckEligibilityServiceRequest Map(
            this CheckEligibilityServiceRequestModel requestModel,
            string employeeId,
            string operatorTCN,
            int nationality,
            byte? NationalityType,
            ActionType action,
            IndividualServiceMsisdnType lineType = IndividualServiceMsisdnType.Voice)
        {

            if (requestModel is null)
                return null;

            int idTypeMapped;
            if (NationalityType.HasValue)
            {
                // Values 1, 2 and 6 pass through unchanged, and 4 and 5 become 10 and 11. Value 3
                // becomes 9 when the person id starts with "6", so type 3 with id "6123" gives 9;
                // a null id keeps 3. Any other value matches no arm and throws at runtime.
                idTypeMapped = (NationalityType.Value) switch
                {
                    1 => 1,
                    2 => 2,
                    3 => (requestModel.PersonId?.StartsWith("6") ?? false) ? 9 : 3,
                    6 => 6,
                    4 => 10,
                    5 => 11,
                };
            }
            else
            {
                // Without a nationality type, a Saudi is sent with a national id and every other
                // nationality with an iqama id.
                idTypeMapped = nationality == (int)Nationalities.SaudiArabia ? (int)SematiIdType.NationalID : (int)SematiIdType.IqamaID;
            }

            CheckEligibilityServiceRequest request = new()
            {
                RequestType = action == ActionType.MNPRegistration ? DEF_MNP : DEF_STANDARD,

                Mobile = new MobileModel() { 
                    MsisdnType = lineType.GetDescription(),
                    SubscriptionType = (byte)requestModel.SubscriptionType
                },

                Operator = new OperatorModel()
                {
                    EmployeeId = employeeId,
                    EmployeeIdType = EmployeeIdTypes.SalesRepId,
                    OperatorTCN = operatorTCN
                },

                Person = new PersonModel()
                {
                    IdType = (byte)idTypeMapped,
                    Nationality = nationality,
                    Exceptionflag = ExceptionFlag.NonGCC,
                    PersonId = requestModel.PersonId
                }
            };

            return request;
        }
    }
}
