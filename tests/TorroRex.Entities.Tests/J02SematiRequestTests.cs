/*
 * Checks the extension methods that turn app-side models, a Client, a Nationality and the shared
 * SematiConfig into outgoing requests, and one reply into a DTO. Most tests build a
 * QueryNewMobileNumberModel through NewNumber, map it, then compare a whole block such as Operator
 * or Person as one tuple. In the tested requests, Operator fields come from Config and the TCN
 * argument, Person fields from the client, the nationality and the chosen exception flag with its
 * token, and Mobile fields from the model. Some tests serialize the result with System.Text.Json
 * to pin wire names and omitted properties.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text.Json;
using TorroRex.Common.Configuration;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Models.SematiModels;
using TorroRex.Entities.API.Models.SematiModels.CheckEligibilityService;
using TorroRex.Entities.API.Models.SematiModels.IndividualService;
using TorroRex.Entities.API.Models.SematiModels.LoginService;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.Semati.MobileVerification;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Extensions.Semati;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J2: build Semati requests and read its replies.
    public class J02SematiRequestTests
    {
        /// <summary>
        /// Shared operator settings. The tests expect the employee, branch, device, region and
        /// source values to be copied verbatim into each operator block, and ClientActivationAction
        /// to become an activation's Action.
        /// </summary>
        private static readonly SematiConfig Config = new SematiConfig
        {
            EmployeeId = "1012345678",
            EmployeeName = "agent.one",
            BranchAddress = "Riyadh Olaya",
            DeviceId = "DEV-7",
            Region = "01",
            SourceId = "SRC-9",
            ClientActivationAction = "AUTHORIZE"
        };

        /// <summary>
        /// Requests carry SematiNationalityId as Person.Nationality (113 and 20), not Id. Alpha
        /// becomes NationalityCode on activation.
        /// </summary>
        private static readonly Nationality Saudi = new Nationality { Id = 56, SematiNationalityId = 113, Alpha = "SAU" };
        private static readonly Nationality Egyptian = new Nationality { Id = 12, SematiNationalityId = 20, Alpha = "EGY" };

        /// <summary>
        /// Writes an unsigned JWT holding only the given claims. The first test expects the userid
        /// claim's value in Person.IAMToken, not the encoded token.
        /// </summary>
        private static string Jwt(params Claim[] claims) => new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: claims));

        /// <summary>
        /// Common input: a postpaid order with one SIM given as IMSI then ICCID, and a spaced +966
        /// number to be normalized. The AbsherAppToken case expects AbsherToken to be copied over.
        /// Each test picks the flag and the token.
        /// </summary>
        private static QueryNewMobileNumberModel NewNumber(IndividualServiceExceptionFlag flag, string token) => new QueryNewMobileNumberModel
        {
            MSISDN = "+966 50 123 4567",
            OrderId = 77,
            SubscriptionType = PaymentType.Postpaid,
            ExceptionFlag = flag,
            IAMToken = token,
            AbsherToken = "absher-abc",
            SimList = new List<SimInfo> { new SimInfo("420011234567890", "8996601234567890123", null) }
        };

        [Fact]
        public void New_number_request_from_client_and_nationality_carries_operator_mobile_and_person()
        {
            var client = new Client { NationalityId = "1098765432" };
            var model = NewNumber(IndividualServiceExceptionFlag.IAMToken, Jwt(new Claim("userid", "1098765432"), new Claim("name", "x")));

            // SimType.eSIM sets each SIM's ESim flag, and "TCN-5" becomes Operator.OperatorTCN.
            var request = model.MapQueryNewMobileNumber(client, Saudi, Config, SimType.eSIM, "TCN-5");

            // The mapping fixes EmployeeIdType at 1 and SourceType at 6; neither comes from
            // Config.
            Assert.Equal(("1012345678", "agent.one", 1, "TCN-5", "Riyadh Olaya", "DEV-7", "01", "SRC-9", 6),
                (request.Operator.EmployeeId, request.Operator.EmployeeUsername, request.Operator.EmployeeIdType, request.Operator.OperatorTCN,
                 request.Operator.BranchAddress, request.Operator.DeviceId, request.Operator.Region, request.Operator.SourceId, request.Operator.SourceType));
            // "+966 50 123 4567" loses the country code and spaces and becomes 501234567. Postpaid
            // is sent as 1, MsisdnType is "V", and a new number is marked default.
            Assert.Equal(("501234567", "V", (int?)1, (bool?)true), (request.Mobile.Msisdn, request.Mobile.MsisdnType, request.Mobile.SubscriptionType, request.Mobile.IsDefault));
            var sim = Assert.Single(request.Mobile.SimList);
            Assert.Equal(("8996601234567890123", "420011234567890", (bool?)true), (sim.ICCID, sim.IMSI, sim.ESim));
            // A Saudi nationality gives IdType 1 and nationality 113. Under the IAMToken flag,
            // finger index 1 is sent and the flag goes out as 9.
            Assert.Equal(((byte)1, "1098765432", 113, (int?)1, (int?)9), (request.Person.IdType, request.Person.PersonId, request.Person.Nationality, request.Person.FingerIndex, request.Person.ExceptionFlag));
            // Only the token's userid claim is sent. IAMAppToken stays null because the flag chose
            // IAMToken.
            Assert.Equal("1098765432", request.Person.IAMToken);
            Assert.Null(request.Person.IAMAppToken);

            // The caller sends it with System.Text.Json.
            using var json = JsonDocument.Parse(JsonSerializer.Serialize(request));
            // The wire names mix cases, such as "IdType" beside "exceptionflag" and "iamToken", so
            // each name is pinned one by one.
            var root = json.RootElement;
            Assert.Equal("501234567", root.GetProperty("mobileNumber").GetProperty("msisdn").GetString());
            Assert.True(root.GetProperty("mobileNumber").GetProperty("simList")[0].GetProperty("eSim").GetBoolean());
            Assert.Equal(1, root.GetProperty("person").GetProperty("IdType").GetInt32());
            Assert.Equal(9, root.GetProperty("person").GetProperty("exceptionflag").GetInt32());
            Assert.Equal("1098765432", root.GetProperty("person").GetProperty("iamToken").GetString());
            Assert.Equal(6, root.GetProperty("operator").GetProperty("sourceType").GetInt32());

            // A new SIM request leaves subscriptionType and isDefault out of the JSON.
            var newSim = new QueryNewSimModel { MSISDN = model.MSISDN, IAMToken = model.IAMToken, SimList = model.SimList }
                .MapQueryNewSIM(client, Saudi, Config, SimType.Regular, "TCN-5");
            var mobile = JsonDocument.Parse(JsonSerializer.Serialize(newSim)).RootElement.GetProperty("mobileNumber");
            // The assertion fails if either property is present, so both must be absent.
            Assert.False(mobile.TryGetProperty("subscriptionType", out _) || mobile.TryGetProperty("isDefault", out _));
        }

        [Fact]
        public void Id_type_nationality_and_tokens_follow_the_client()
        {
            var client = new Client { NationalityId = "2345678901" };

            // A non-Saudi is an iqama holder; an unknown nationality is sent as -1.
            var expat = NewNumber(IndividualServiceExceptionFlag.IAMAppToken, "app-token").MapQueryNewMobileNumber(client, Egyptian, Config, SimType.Regular, "T");
            // An Egyptian nationality gives IdType 2 and nationality 20. Under IAMAppToken the raw
            // string goes to IAMAppToken without JWT parsing, and IAMToken stays null.
            Assert.Equal(((byte)2, 20), (expat.Person.IdType, expat.Person.Nationality));
            Assert.Equal(("app-token", (string)null), (expat.Person.IAMAppToken, expat.Person.IAMToken));
            Assert.False(expat.Mobile.SimList[0].ESim);
            // A null nationality does not throw: IdType falls back to 2 and nationality to -1.
            var unknown = NewNumber(IndividualServiceExceptionFlag.IAMAppToken, "t").MapQueryNewMobileNumber(client, null, Config, SimType.Regular, "T");
            Assert.Equal(((byte)2, -1), (unknown.Person.IdType, unknown.Person.Nationality));

            // Without a sim type the client's nationality type picks the id type; an Absher token sends no finger.
            var visitor = new Client { NationalityId = "6123", NationalityType = 3 };
            // This overload takes no SimType, so NationalityType 3 decides IdType 9. The
            // AbsherAppToken flag leaves FingerIndex null and copies the model's AbsherToken.
            var absher = NewNumber(IndividualServiceExceptionFlag.AbsherAppToken, "t").MapQueryNewMobileNumber(visitor, Egyptian, Config, "T");
            Assert.Equal(((byte)9, (int?)null, "absher-abc"), (absher.Person.IdType, absher.Person.FingerIndex, absher.Person.AbsherToken));
            // With no NationalityType, a Saudi nationality still gives IdType 1.
            var noType = NewNumber(IndividualServiceExceptionFlag.AbsherAppToken, "t").MapQueryNewMobileNumber(client, Saudi, Config, "T");
            Assert.Equal((byte)1, noType.Person.IdType);
            var noNationality = NewNumber(IndividualServiceExceptionFlag.AbsherAppToken, "t").MapQueryNewMobileNumber(client, null, Config, "T");
            Assert.Equal(((byte)2, -1), (noNationality.Person.IdType, noNationality.Person.Nationality));
            // RequestNewSimModel goes through MapQueryNewSim, which falls back to IdType 2 and
            // nationality -1 in the same way.
            var newSim = new RequestNewSimModel
            {
                MSISDN = "966501234567", SubscriptionType = PaymentType.Prepaid, ExceptionFlag = IndividualServiceExceptionFlag.IAMAppToken,
                SimList = NewNumber(IndividualServiceExceptionFlag.IAMAppToken, "t").SimList
            }.MapQueryNewSim(client, null, Config, "T");
            Assert.Equal(((byte)2, -1), (newSim.Person.IdType, newSim.Person.Nationality));
        }

        [Fact]
        public void A_token_that_is_not_a_jwt_is_refused()
        {
            // Under the IAMToken flag, an unreadable token surfaces as KSAException with
            // InvalidIAMToken, because Assert.Throws requires that exact type.
            var ex = Assert.Throws<KSAException>(() =>
                NewNumber(IndividualServiceExceptionFlag.IAMToken, "not-a-jwt").MapQueryNewMobileNumber(new Client(), Saudi, Config, SimType.Regular, "T"));
            Assert.Equal(KSAExceptionCode.Semati.InvalidIAMToken, ex.Code);
        }

        /// <summary>
        /// The rows trace IdType. Type 1 gives 1. Type 3 gives 9 for a person id starting with 6
        /// and 3 for one starting with 5. Types 4 and 5 give 10 and 11. With no type, nationality
        /// 113 gives 1 and nationality 20 gives 2.
        /// </summary>
        [Theory]
        [InlineData((byte)1, "1000", 20, 1)]
        [InlineData((byte)3, "6000", 20, 9)]
        [InlineData((byte)3, "5000", 20, 3)]
        [InlineData((byte)4, "5000", 20, 10)]
        [InlineData((byte)5, "5000", 20, 11)]
        [InlineData(null, "1000", 113, 1)]
        [InlineData(null, "2000", 20, 2)]
        public void Eligibility_id_type_follows_nationality_type(byte? nationalityType, string personId, int nationality, int idType)
        {
            var model = new CheckEligibilityServiceRequestModel { PersonId = personId, SubscriptionType = PaymentType.Postpaid };

            var request = model.Map("E1", "TCN", nationality, nationalityType, ActionType.Registration, IndividualServiceMsisdnType.Data);

            Assert.Equal((byte)idType, request.Person.IdType);
            // Registration gives RequestType 1 and the Data msisdn type is sent as "D". Every row
            // expects Postpaid as 1, EmployeeIdType 3 and Exceptionflag 5.
            Assert.Equal(((int?)1, "D", 1, 3, 5), (request.RequestType, request.Mobile.MsisdnType, request.Mobile.SubscriptionType, request.Operator.EmployeeIdType, request.Person.Exceptionflag));
        }

        [Fact]
        public void Eligibility_for_port_in_uses_the_mnp_request_type()
        {
            var model = new CheckEligibilityServiceRequestModel { PersonId = "1000", SubscriptionType = PaymentType.Prepaid };
            // MNPRegistration switches RequestType to 18.
            Assert.Equal((int?)18, model.Map("E1", "TCN", 113, null, ActionType.MNPRegistration).RequestType);
            // A null model maps to null instead of throwing.
            Assert.Null(((CheckEligibilityServiceRequestModel)null).Map("E1", "TCN", 113, null, ActionType.Other));
        }

        [Fact]
        public void Login_request_takes_the_agent_from_config()
        {
            // Agent fields come from Config and the TCN argument. AuthMethod 2, SourceType 1 and
            // BranchType 2 are fixed by the mapping.
            var login = new LoginServiceRequestModel { OTP = "4321" }.Map(Config, "TCN-5");

            Assert.Equal((2, "4321", "1012345678", "agent.one", "Riyadh Olaya", "TCN-5", "01", 1, 2),
                (login.AuthMethod, login.OTP, login.EmployeeId, login.EmployeeUsername, login.BranchAddress, login.OperatorTCN, login.Region, login.SourceType, login.BranchType));
            // The OTP serializes under the lower-case name "otp".
            Assert.Contains("\"otp\":\"4321\"", JsonSerializer.Serialize(login));
            Assert.Null(((LoginServiceRequestModel)null).Map(Config, "T"));
        }

        /// <summary>
        /// SIM and BlueJunior both issue a new mobile, ExtraSIM and SimReplacement issue a new SIM,
        /// and MNP uses the network transfer service.
        /// </summary>
        [Theory]
        [InlineData(ActivationActionType.SIM, "IssueNewMobileIndividual")]
        [InlineData(ActivationActionType.BlueJunior, "IssueNewMobileIndividual")]
        [InlineData(ActivationActionType.ExtraSIM, "IssueNewSimIndividual")]
        [InlineData(ActivationActionType.SimReplacement, "IssueNewSimIndividual")]
        [InlineData(ActivationActionType.MNP, "TransferMobileOwnershipBetweenNetworks")]
        public void Activation_service_follows_the_order_type(ActivationActionType type, string service)
        {
            var request = new InitiateActivationRequestModel { ActionType = type, OrderId = 1 }
                .MapInitiateActivation(Config, new Client { NationalityId = "1098765432" }, Saudi);

            // NationalId comes from the client, Action from Config.ClientActivationAction, and
            // NationalityCode from the nationality's Alpha.
            Assert.Equal((service, "1098765432", "AUTHORIZE", "SAU"), (request.Service, request.NationalId, request.Action, request.NationalityCode));
        }

        [Fact]
        public void Activation_of_an_unknown_order_type_is_refused()
        {
            // Action type 0 has no service name, so mapping throws with the
            // ActivationProcess.Semati code.
            var ex = Assert.Throws<KSAException>(() =>
                new InitiateActivationRequestModel { ActionType = 0 }.MapInitiateActivation(Config, new Client(), null));
            Assert.Equal(KSAExceptionCode.ActivationProcess.Semati, ex.Code);
        }

        [Theory]
        [InlineData("{\"code\":1200}", true)]
        [InlineData("{\"code\":1201,\"message\":\"not matched\"}", false)]
        public void Mobile_verification_matches_only_on_code_1200(string reply, bool matched)
        {
            // The reply is read with System.Text.Json, so the lower-case "code" key must bind;
            // otherwise the 1200 row would fail.
            var dto = new MobileVerificationDTO(JsonSerializer.Deserialize<MobileVerificationResponse>(reply));
            Assert.Equal(matched, dto.IsMatched);
        }
    }
}
