/*
 * Builds outbound Semati request objects from inbound request models, with one static extension
 * method per operation. All but the activation mapper return null for a null request. The
 * config-based mappers take the operator section from SematiConfig plus a caller-supplied operator
 * TCN, pass the MSISDN through ToSaudiNationalNumber, turn each inbound SIM into a SimModel, and
 * take the person's id type and nationality code from the Nationality record. In those mappers the
 * request's ExceptionFlag routes the authentication data: an IAM token is cut down to its "userid"
 * claim by the private JWT helper, and an IAM app token is passed through unchanged. The only
 * shared value is one constant, so the methods can be called in any order.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using TorroRex.Common.Configuration;
using TorroRex.Common.Exceptions;
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.SematiModels;
using TorroRex.Entities.API.Models.SematiModels.IndividualService;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.Semati.IndividualService;
using TorroRex.Entities.Enums;
using DbEnums = TorroRex.Entities.Enums;


namespace TorroRex.Entities.Extensions.Semati
{
    /// <summary>
    /// Static holder for the extension methods; it keeps no mutable state, so each call depends
    /// only on its arguments.
    /// </summary>
    public static class IndividualServiceExtensions
    {
        /// <summary>
        /// Sent as Person.Nationality whenever the Nationality argument is null, so the outbound
        /// request still carries an integer; for example, nationality == null gives Nationality =
        /// -1, and IdType falls to IqamaID in the same call.
        /// </summary>
        private const int INVALID_NATIONALITY_CODE = -1;

        public static IndividualServiceRequest Map(this IndividualServiceRequestModel requestModel)
        {
            // Copies an API-shaped request field by field; null input gives null. A missing
            // Operator, Mobile or Person section becomes an empty model, so the result's three
            // sections are never null. EmployeeIdType and Person.IdType are fixed to NationalID
            // whatever the caller sent, and both person token fields take the input's IAMToken
            // value.
            if (requestModel == null)
            {
                return null;
            }
            // SimList stays null when the input has none; otherwise each SIM's ICCID, IMSI and
            // ESim flag are copied, in order, into a new array.
            return new IndividualServiceRequest
            {
                Operator = requestModel.Operator != null ? new OperatorModel()
                {
                    EmployeeId = requestModel.Operator.EmployeeId,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = requestModel.Operator.OperatorTCN,
                    BranchAddress = requestModel.Operator.BranchAddress,
                    DeviceId = requestModel.Operator.DeviceId,
                    EmployeeUsername = requestModel.Operator.EmployeeUsername,
                    Region = requestModel.Operator.Region,
                    SourceId = requestModel.Operator.SourceId,
                    SourceType = requestModel.Operator.SourceType,
                } : new OperatorModel(),
                Mobile = requestModel.Mobile != null ? new MobileModel()
                {
                    Msisdn = requestModel.Mobile.Msisdn.ToSaudiNationalNumber(),
                    MsisdnType = requestModel.Mobile.MsisdnType,
                    SubscriptionType = requestModel.Mobile.SubscriptionType,
                    IsDefault = requestModel.Mobile.IsDefault,
                    OldOwnerId = requestModel.Mobile.OldOwnerId,
                    SimList = requestModel.Mobile.SimList?.Select(r => new SimModel()
                    {
                        ICCID = r.ICCID,
                        IMSI = r.IMSI,
                        ESim = r.ESim
                    }).ToArray()
                } : new MobileModel(),
                Person = requestModel.Person != null ? new PersonModel()
                {
                    IdType = (byte)SematiIdType.NationalID,
                    Nationality = requestModel.Person.Nationality,
                    PersonId = requestModel.Person.PersonId,
                    ExceptionFlag = requestModel.Person.ExceptionFlag,
                    FingerIndex = requestModel.Person.FingerIndex,
                    IAMAppToken = requestModel.Person.IAMToken,
                    IAMToken = requestModel.Person.IAMToken
                } : new PersonModel()
            };
        }


        /// <summary>
        /// Map QueryNewMobileNumber
        /// </summary>
        /// <param name="requestModel"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapQueryNewMobileNumber(this QueryNewMobileNumberModel requestModel, Client client, Nationality nationality, SematiConfig config, SimType simType, string operatorTCN,
            IndividualServiceMsisdnType msisdnType = IndividualServiceMsisdnType.Voice)
        {
            // Builds a new-number request where one SimType sets the eSIM flag for every SIM,
            // unlike the overload without simType, which reads each SIM's own ESim. client and
            // config are dereferenced without checks. The two overloads differ only by the SimType
            // parameter before operatorTCN, so passing a SimType selects this one.
            if (requestModel == null)
            {
                return null;
            }

            var simList = new List<SimModel>();
            // requestModel.SimList must not be null or the foreach throws; an empty list produces
            // an empty SimList in the request, and SIM order is kept.
            foreach (var sim in requestModel.SimList)
            {
                // With simType eSIM every SIM is flagged as eSIM, and any other value flags them
                // all false; for example, three SIMs with a physical simType yield three false
                // flags.
                simList.Add(new SimModel(sim, simType == SimType.eSIM));
            }
            // IdType is NationalID only when SematiNationalityId equals the Saudi Arabia code. A
            // null nationality compares as false and yields IqamaID, with Nationality set to -1.
            // With ExceptionFlag IAMToken the token is parsed and only its userid claim is sent,
            // which throws if the token is unreadable. With IAMAppToken the raw string goes into
            // IAMAppToken, and any other flag leaves both null.
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = config.SourceId,
                    SourceType = (byte)SematiSourceType.OTA_Website
                },
                Mobile = new MobileModel
                {
                    SubscriptionType = (byte)requestModel.SubscriptionType,
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription(),
                    SimList = simList,
                    IsDefault = true
                },
                Person = new PersonModel
                {
                    IdType = (byte)(nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? SematiIdType.NationalID : SematiIdType.IqamaID),
                    FingerIndex = 1,
                    PersonId = client.NationalityId,
                    IAMToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMToken ? GetUserIdentificationFromJWT(requestModel.IAMToken) : null,
                    IAMAppToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMAppToken ? requestModel.IAMToken : null,
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE,
                    ExceptionFlag = (int)requestModel.ExceptionFlag
                }
            };
        }


        /// <summary>
        /// MapQueryNewMobileNumber
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <param name="config"></param>
        /// <param name="operatorTCN"></param>
        /// <param name="msisdnType"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapQueryNewMobileNumber(this QueryNewMobileNumberModel requestModel, Client client, Nationality nationality, SematiConfig config,
            string operatorTCN, IndividualServiceMsisdnType msisdnType = IndividualServiceMsisdnType.Voice)
        {
            // Builds the same request shape as the SimType overload, with three differences: the
            // eSIM flag comes from each inbound SIM, the id type comes from
            // client.NationalityType, and the Absher token path is supported. client, config and
            // SimList must be non-null.
            if (requestModel == null)
            {
                return null;
            }

            // Flags are taken per SIM, so a request holding one physical SIM and one eSIM maps to
            // false and true respectively, a mix the SimType-driven mappers cannot produce.
            var simList = new List<SimModel>();
            foreach (var sim in requestModel.SimList)
            {
                simList.Add(new SimModel(sim, sim.ESim));
            }
            // IdType trace: NationalityType 1, 2 and 6 map to themselves, 4 gives 10 and 5 gives
            // 11. Type 3 gives 9 when NationalityId starts with "6" and 3 otherwise, so "6…" gives
            // 9 and a null id gives 3. A null or unlisted type falls back to the nationality check
            // the other mappers use. With the AbsherAppToken flag, FingerIndex is null and
            // AbsherToken carries the request's Absher token; otherwise FingerIndex is 1 and
            // AbsherToken is null.
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = config.SourceId,
                    SourceType = (byte)SematiSourceType.OTA_Website
                },
                Mobile = new MobileModel
                {
                    SubscriptionType = (byte)requestModel.SubscriptionType,
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription(),
                    SimList = simList,
                    IsDefault = true
                },
                Person = new PersonModel
                {
                    IdType = (byte)((int?)client.NationalityType switch
                    {
                        1 => 1,
                        2 => 2,
                        3 => (client.NationalityId?.StartsWith("6") ?? false) ? 9 : 3,
                        6 => 6,
                        4 => 10,
                        5 => 11,
                        _ => nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? (int)SematiIdType.NationalID : (int)SematiIdType.IqamaID
                    }),
                    FingerIndex = IndividualServiceExceptionFlag.AbsherAppToken == requestModel.ExceptionFlag ? null : (int?)0x1,
                    PersonId = client.NationalityId,
                    IAMToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMToken ? GetUserIdentificationFromJWT(requestModel.IAMToken) : null,
                    IAMAppToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMAppToken ? requestModel.IAMToken : null,
                    AbsherToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.AbsherAppToken ? requestModel.AbsherToken : null,
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE,
                    ExceptionFlag = (int)requestModel.ExceptionFlag
                }
            };
        }




        /// <summary>
        /// Map QueryNewSim
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <param name="config"></param>
        /// <param name="msisdnType"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapQueryNewSim(this RequestNewSimModel requestModel, Client client, Nationality nationality, SematiConfig config,
            string operatorTCN, IndividualServiceMsisdnType msisdnType = IndividualServiceMsisdnType.Voice)
        {
            // Maps a RequestNewSimModel into a new-SIM request and keeps each SIM's own ESim flag.
            // The operator, mobile and person sections match the new-number mapping:
            // SubscriptionType cast to byte, IsDefault true, FingerIndex 1 and the same
            // nationality and token rules.
            if (requestModel == null)
            {
                return null;
            }
            var simList = new List<SimModel>();
            // A null SimList makes this loop throw; SIM order is kept in the outbound list.
            foreach (var sim in requestModel.SimList)
            {
                simList.Add(new SimModel(sim, sim.ESim));
            }
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = config.SourceId,
                    SourceType = (byte)SematiSourceType.OTA_Website
                },
                Mobile = new MobileModel
                {
                    SubscriptionType = (byte)requestModel.SubscriptionType,
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription(),
                    SimList = simList,
                    IsDefault = true
                },
                Person = new PersonModel
                {
                    IdType = (byte)(nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? SematiIdType.NationalID : SematiIdType.IqamaID),
                    FingerIndex = 1,
                    PersonId = client.NationalityId,
                    IAMToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMToken ? GetUserIdentificationFromJWT(requestModel.IAMToken) : null,
                    IAMAppToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMAppToken ? requestModel.IAMToken : null,
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE,
                    ExceptionFlag = (int)requestModel.ExceptionFlag
                }
            };
        }

        /// <summary>
        /// Map QueryNewSIM
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <param name="config"></param>
        /// <param name="operatorTCN"></param>
        /// <param name="msisdnType"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapQueryNewSIM(this QueryNewSimModel requestModel, Client client, Nationality nationality, SematiConfig config, SimType simType, string operatorTCN,
            IndividualServiceMsisdnType msisdnType = IndividualServiceMsisdnType.Voice)
        {
            // Maps a QueryNewSimModel and applies one SimType to every SIM. The person section
            // follows the same nationality, FingerIndex and token rules as the new-number mapping.
            if (requestModel == null)
            {
                return null;
            }

            var simList = new List<SimModel>();
            // requestModel.SimList must be non-null; each entry becomes one SimModel with the
            // shared eSIM flag.
            foreach (var sim in requestModel.SimList)
            {
                simList.Add(new SimModel(sim, simType == SimType.eSIM));
            }
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = config.SourceId,
                    SourceType = (byte)SematiSourceType.OTA_Website
                },
                Mobile = new MobileModel
                {
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription(),
                    SimList = simList
                    /// SubscriptionType and IsDefault should not be specified in this API call (as per the API documentation)
                },
                Person = new PersonModel
                {
                    PersonId = client.NationalityId,
                    FingerIndex = 1,
                    IAMToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMToken ? GetUserIdentificationFromJWT(requestModel.IAMToken) : null,
                    IAMAppToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMAppToken ? requestModel.IAMToken : null,
                    ExceptionFlag = (int)requestModel.ExceptionFlag,
                    IdType = (byte)(nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? SematiIdType.NationalID : SematiIdType.IqamaID),
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE
                }
            };
        }

        /// <summary>
        /// Map Request To Transfer Operator Ownership
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="config"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <param name="simType"></param>
        /// <param name="operatorTCN"></param>
        /// <param name="msisdnType"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapTransferOperator(this QueryNewMobileNumberModel requestModel, Client client, Nationality nationality, SematiConfig config,
            SimType simType, string operatorTCN, IndividualServiceMsisdnType msisdnType = IndividualServiceMsisdnType.Voice)
        {
            // Takes the same inputs and gives the same output as the SimType overload of
            // MapQueryNewMobileNumber, except that FingerIndex is null for the AbsherAppToken flag
            // and 1 otherwise.
            if (requestModel == null)
            {
                return null;
            }

            var simList = new List<SimModel>();
            foreach (var sim in requestModel.SimList)
            {
                // The eSIM flag is decided once by simType and applied to every SIM; SimList must
                // be non-null.
                simList.Add(new SimModel(sim, simType == SimType.eSIM));
            }
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = config.SourceId,
                    SourceType = (byte)SematiSourceType.OTA_Website
                },
                Mobile = new MobileModel
                {
                    SubscriptionType = (byte)requestModel.SubscriptionType,
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription(),
                    SimList = simList,
                    IsDefault = true
                },
                Person = new PersonModel
                {
                    IdType = (byte)(nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? SematiIdType.NationalID : SematiIdType.IqamaID),
                    FingerIndex = IndividualServiceExceptionFlag.AbsherAppToken == requestModel.ExceptionFlag ? null : (int?)0x1,
                    PersonId = client.NationalityId,
                    IAMToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMToken ? GetUserIdentificationFromJWT(requestModel.IAMToken) : null,
                    IAMAppToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMAppToken ? requestModel.IAMToken : null,
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE,
                    ExceptionFlag = (int)requestModel.ExceptionFlag,
                }
            };
        }

        /// <summary>
        /// Map Request To QueryCancelMobileNumber
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <param name="config"></param>
        /// <param name="operatorTCN"></param>
        /// <param name="msisdnType"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapQueryCancelMobileNumber(this BaseIndividualServiceRequestModel requestModel, Client client, Nationality nationality, SematiConfig config,
            string operatorTCN, IndividualServiceMsisdnType msisdnType = IndividualServiceMsisdnType.Voice)
        {
            // A cancel request needs no SIMs, so none are read and SimList, FingerIndex,
            // SubscriptionType and IsDefault are all left unset. The MSISDN and its type identify
            // the line, and the person section follows the usual nationality and token rules.
            if (requestModel == null)
            {
                return null;
            }
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = config.SourceId,
                    SourceType = (byte)SematiSourceType.OTA_Website
                },
                Mobile = new MobileModel
                {
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription()
                },
                Person = new PersonModel
                {
                    IdType = (byte)(nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? SematiIdType.NationalID : SematiIdType.IqamaID),
                    PersonId = client.NationalityId,
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE,
                    IAMToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMToken ? GetUserIdentificationFromJWT(requestModel.IAMToken) : null,
                    IAMAppToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMAppToken ? requestModel.IAMToken : null,
                    ExceptionFlag = (int)requestModel.ExceptionFlag
                }
            };
        }

        /// <summary>
        /// Map Request To SIMReplacement
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <param name="config"></param>
        /// <param name="simType"></param>
        /// <param name="operatorTCN"></param>
        /// <param name="msisdnType"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapSIMReplacement(this BaseIndividualServiceRequestModel requestModel, Client client, Nationality nationality, SematiConfig config, SimType simType, string operatorTCN,
            IndividualServiceMsisdnType msisdnType = IndividualServiceMsisdnType.Voice)
        {
            // For SIM replacement, SubscriptionType comes from client.PaymentType cast to byte
            // rather than from the request, and IsDefault is left unset. One SimType sets the eSIM
            // flag for all SIMs, and SimList must be non-null.
            if (requestModel == null)
            {
                return null;
            }

            var simList = new List<SimModel>();
            foreach (var sim in requestModel.SimList)
            {
                simList.Add(new SimModel(sim, simType == SimType.eSIM));
            }
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = config.SourceId,
                    SourceType = (byte)SematiSourceType.OTA_Website
                },
                Mobile = new MobileModel
                {
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription(),
                    SimList = simList,
                    SubscriptionType = (byte)client.PaymentType
                },
                Person = new PersonModel
                {
                    IdType = (byte)(nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? SematiIdType.NationalID : SematiIdType.IqamaID),
                    FingerIndex = 1,
                    PersonId = client.NationalityId,
                    IAMToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMToken ? GetUserIdentificationFromJWT(requestModel.IAMToken) : null,
                    IAMAppToken = requestModel.ExceptionFlag == DbEnums.IndividualServiceExceptionFlag.IAMAppToken ? requestModel.IAMToken : null,
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE,
                    ExceptionFlag = (int)requestModel.ExceptionFlag
                }
            };
        }

        /// <summary>
        /// Map DTO to Sim API request.
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="config"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <returns></returns>
        public static InitiateActivationRequest MapInitiateActivation(this InitiateActivationRequestModel requestModel, SematiConfig config, Client client, Nationality nationality)
        {
            // Builds the activation request from the client's NationalityId and the configured
            // action. requestModel and client are used without null checks, so a null argument
            // throws instead of producing null.
            var apiModel = new InitiateActivationRequest()
            {
                NationalId = client.NationalityId,
                Action = config.ClientActivationAction
            };

            // Picks the service description by action type, and pairs of types share one service:
            // SIM and BlueJunior both send IssueNewMobileIndividual, ExtraSIM and SimReplacement
            // both send IssueNewSimIndividual, and MNP sends
            // TransferMobileOwnershipBetweenNetworks.
            switch (requestModel.ActionType)
            {

                case ActivationActionType.SIM:
                    apiModel.Service = ActivateClientServiceEnum.IssueNewMobileIndividual.GetDescription();
                    break;

                case ActivationActionType.BlueJunior:
                    apiModel.Service = ActivateClientServiceEnum.IssueNewMobileIndividual.GetDescription();
                    break;

                case ActivationActionType.ExtraSIM:
                    apiModel.Service = ActivateClientServiceEnum.IssueNewSimIndividual.GetDescription();
                    break;

                case ActivationActionType.SimReplacement:
                    apiModel.Service = ActivateClientServiceEnum.IssueNewSimIndividual.GetDescription();
                    break;

                case ActivationActionType.MNP:
                    apiModel.Service = ActivateClientServiceEnum.TransferMobileOwnershipBetweenNetworks.GetDescription();
                    break;

                // Any other action type throws the Semati activation error before NationalityCode
                // is set, so the caller gets no partly filled request.
                default:
                    throw new KSAException(KSAExceptionCode.ActivationProcess.Semati);
            }

            // Sends the nationality's Alpha code; a null nationality leaves NationalityCode null
            // instead of throwing.
            apiModel.NationalityCode = nationality?.Alpha;

            return apiModel;
        }





        /// <summary>
        /// Returns the value of the "userid" claim from a JWT string. It is used only for the
        /// IAMToken exception flag, so other flags never reach it.
        /// </summary>
        private static string GetUserIdentificationFromJWT(string iamToken)
        {
            var handler = new JwtSecurityTokenHandler();

            // CanReadToken is false for null, empty or malformed strings, so these surface as
            // KSAException InvalidIAMToken rather than as a parser exception.
            if (!handler.CanReadToken(iamToken))
            {
                throw new KSAException(KSAExceptionCode.Semati.InvalidIAMToken);
            }

            var token = handler.ReadJwtToken(iamToken);
            // The claim type must match exactly, case included. With several userid claims the
            // first one wins, and a token with none makes First throw InvalidOperationException
            // instead of KSAException.
            return token.Claims.First(c => c.Type == "userid").Value;
        }







        /// <summary>
        /// Map Request To LineTermination
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="client"></param>
        /// <param name="nationality"></param>
        /// <param name="config"></param>
        /// <param name="simType"></param>
        /// <param name="operatorTCN"></param>
        /// <param name="msisdnType"></param>
        /// <returns></returns>
        public static IndividualServiceRequest MapLineTermination(this BaseIndividualServiceRequestModel requestModel, Client client, Nationality nationality, SematiConfig config,
            SimType simType, string operatorTCN, IndividualServiceMsisdnType msisdnType)
        {
            // For line termination, msisdnType has no default, so callers must pass it. The
            // MSISDN, SIM list and id type follow the other mappers, SubscriptionType comes from
            // client.PaymentType, and IsDefault is explicitly false.
            if (requestModel == null)
            {
                return null;
            }

            var simList = new List<SimModel>();
            // SimList must be non-null; an empty list yields an empty outbound list, and one
            // SimType flags every SIM.
            foreach (var sim in requestModel.SimList)
            {
                simList.Add(new SimModel(sim, simType == SimType.eSIM));
            }
            // Unlike the other config-based mappers, SourceId is a fixed string literal and
            // SourceType is OTA_CC instead of the configured source and OTA_Website. The person
            // section sends no fingerprint, token, password or exception flag, so the request's
            // ExceptionFlag and tokens are not read here.
            return new IndividualServiceRequest
            {
                Operator = new OperatorModel
                {
                    EmployeeId = config.EmployeeId,
                    EmployeeUsername = config.EmployeeName,
                    EmployeeIdType = (byte)SematiIdType.NationalID,
                    OperatorTCN = operatorTCN,
                    BranchAddress = config.BranchAddress,
                    DeviceId = config.DeviceId,
                    Region = config.Region,
                    SourceId = "SEMATI_SOURCE_ID",
                    SourceType = (byte)SematiSourceType.OTA_CC
                },
                Mobile = new MobileModel
                {
                    Msisdn = requestModel.MSISDN.ToSaudiNationalNumber(),
                    MsisdnType = msisdnType.GetDescription(),
                    SimList = simList ?? new(),
                    SubscriptionType = (byte)client.PaymentType,
                    IsDefault = false,
                    OldOwnerId = null
                },
                Person = new PersonModel
                {
                    IdType = (byte)(nationality?.SematiNationalityId == (int)Nationalities.SaudiArabia ? SematiIdType.NationalID : SematiIdType.IqamaID),
                    FingerIndex = null,
                    PersonId = client.NationalityId,
                    IAMToken = null,
                    IAMAppToken = null,
                    Nationality = nationality?.SematiNationalityId ?? INVALID_NATIONALITY_CODE,
                    ExceptionFlag = null,
                    FingerImage = null,
                    OneTimePassword = null
                }
            };
        }
    }
}
