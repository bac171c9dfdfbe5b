/*
 * Builds a sale-order request from a client, their Nationality, an OtoOrder and the chosen plans,
 * split into three sections: Order, Customer and OrderItem. Four constructors fill all three
 * sections. They differ in where the service number, external order id, ICCID and SIM type come
 * from: a SimActivationRequest, a PortInRequest or an ExtraSimOtoOrder. The two constructors that
 * take an Operator also add an MNPPortIn block. Customer level, ID type, contact email, bill cycle
 * and the supplementary offering follow the same rules in every constructor, and the account's
 * payment type always goes through GetPaymentType.
 */
using TorroRex.Common.Configuration;
using TorroRex.Common.Extensions;
using TorroRex.Common.Helpers;
using TorroRex.Entities.API.Models.HuaweiModels.Common;
using TorroRex.Entities.API.Models.OnboardingModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class CreateSaleOrderRequest
    {
        /// <summary>
        /// Leaves Order, Customer and OrderItem null; every other constructor sets all three.
        /// </summary>
        public CreateSaleOrderRequest() { }
        /// <summary>
        /// Builds from a SimActivationRequest, and null arguments decide which optional sections
        /// appear. MGM is built only when MgmServiceNumber is non-null, and RewardItemId is copied
        /// even if null. fnfGroup is built only when groupId is non-null, and SupplementaryOffering
        /// only when secondaryPlan is given. settings is read only for a postpaid, non-hybrid plan,
        /// and must then contain DivisionSAR or the dictionary throws KeyNotFoundException. This is
        /// the only constructor that copies primaryPlan.Price onto the primary offering.
        /// </summary>
        public CreateSaleOrderRequest(Client client, Nationality nationality, SimActivationRequest request, OtoOrder order, PrimaryPlan primaryPlan, ConfigurationSettings config, Dictionary<SettingsType, string> settings, decimal initialBalance, string MgmServiceNumber, string groupId, string RewardItemId, SecondaryPlan secondaryPlan = null)
        {
            // ExternalOrderId keeps the first 16 characters of OtoOrderId, so the id must be at
            // least 16 long or the range throws ArgumentOutOfRangeException. The same
            // country-code-stripped MSISDN is reused as the subscriber's ServiceNum.
            Order = new Order
            {
                ExternalOrderId = order.OtoOrderId[..16],
                ServiceNumber = order.MSISDN.RemoveCountryCode(),
                ExistingCustId = client.HuaweiCustomerId,
                EsimEmail = order.ESimEmail
            };
            // CustLevel tests the plan's raw PaymentType, not GetPaymentType: a postpaid plan with
            // IsHybrid false gives RealPostpaid, while a postpaid hybrid plan gives Normal. IdType
            // is Citizen only when SematiNationalityId equals Nationalities.SaudiArabia, otherwise
            // Resident. IdNum is not the raw NationalityId but the result of ComputeAesGcmHash
            // with config.Huawei.EncryptionKey. The contact email uses CommunicationEmail unless
            // it is null, empty or whitespace, in which case it falls back to Email. The contact
            // name uses the Arabic name fields while Customer.Name uses the Latin ones. A missing
            // BirthDate becomes its type's default value.
            Customer = new Common.Customer
            {
                CustLevel = primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? CustomerLevel.RealPostpaid : CustomerLevel.Normal,
                Title = client.Gender.GetCustomerTitle(),
                Name = new Name
                {
                    FirstName = client.FirstName,
                    LastName = client.LastName
                },
                Nationality = nationality.SematiNationalityId.ToString(),
                Certificate = new Common.Certificate
                {
                    IdType = nationality.SematiNationalityId == (int)Nationalities.SaudiArabia ? IdType.Citizen : IdType.Resident,
                    IdNum = EncryptionHelper.ComputeAesGcmHash(client.NationalityId, config.Huawei.EncryptionKey)
                },
                CustStatus = CustomerStatus.Prospect,
                Birthday = client.BirthDate.GetValueOrDefault(),
                Contact = new Common.Contact
                {
                    ContactType = ContactType.Oneself,
                    Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
                    Name = new Name
                    {
                        FirstName = client.FirstNameAR,
                        LastName = client.LastNameAR
                    }
                }
            };
            // ICCID comes from the order unless that is null or empty, in which case it takes the
            // first entry of request.ICCID, which is null if that list is empty. Password is
            // ComputeAesGcmHash of the configured SubscriberPassphrase, so it is the same for
            // every subscriber. BillCycleType is "01" for a hybrid plan whose GetPaymentType is
            // Prepaid, "28" for a non-hybrid postpaid plan, and "15" otherwise. CreditLimit is the
            // plan's limit passed through ConvertToHuaweiPrice with DivisionSAR for a non-hybrid
            // postpaid plan, else 0. An ExpirationDate that formats as "00010101000000" (unset) is
            // replaced by one month from the local current time.
            OrderItem = new OrderItem
            {
                Subscriber = new Common.Subscriber
                {

                    Information = new Common.Information
                    {
                        ServiceNum = order.MSISDN.RemoveCountryCode(),
                        ICCID = string.IsNullOrEmpty(order.ICCID) ? request.ICCID.FirstOrDefault() : order.ICCID,
                        Language = "2063",
                        WrittenLanguage = "2063",
                        TCCFlag = true,
                        EsimFlag = order.SimType == SimType.eSIM ? "N" : "Y",
                        Password = EncryptionHelper.ComputeAesGcmHash(config.Huawei.SubscriberPassphrase, config.Huawei.EncryptionKey)
                    },
                    MGM = MgmServiceNumber != null ? new MGM() { MgmServiceNumber = MgmServiceNumber, RewardItemId = RewardItemId } : null,
                    Account = new Common.Account
                    {
                        IsDefaultAcct = "1",
                        NewAccount = new NewAccount()
                        {
                            PaymentType = GetPaymentType(primaryPlan),
                            Title = client.Gender.GetCustomerTitle(),
                            Name = new Name()
                            {
                                FirstName = client.FirstName,
                                LastName = client.LastName
                            },
                            BillCycleType = GetPaymentType(primaryPlan) == PaymentType.Prepaid && primaryPlan.IsHybrid ? "01" : (primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? "28" : "15"),
                            BillLanguage = client.Language.ToString(),
                            InitialBalance = initialBalance,
                            CreditLimit = primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? primaryPlan.CreditLimit.ConvertToHuaweiPrice(settings[SettingsType.DivisionSAR]) : 0,
                            AcctPayMethod = AccountPayMethod.ManualPayment,
                        }
                    },
                    PrimaryOffering = new Common.OfferingInstance
                    {
                        OfferingId = new OfferingIdentifier()
                        {
                            OfferingId = primaryPlan.OfferingId
                        },
                        Price = primaryPlan.Price
                    },
                    SupplementaryOffering = secondaryPlan != null ? new SupplementaryOffering
                    {
                        OfferingInstance = new SupplementaryOfferingInstance()
                        {
                            OfferingId = new OfferingIdDTO(new OfferingIdModel()
                            {
                                OfferingId = secondaryPlan.OfferingId
                            })
                        },
                        ExpirationDate = secondaryPlan.ExpirationDate.ToString("yyyyMMddHHmmss") == "00010101000000" ?
                            DateTime.Now.AddMonths(1).ToString("yyyyMMddHHmmss") : secondaryPlan.ExpirationDate.ToString("yyyyMMddHHmmss"),
                        EffectiveMode = new EffectiveMode(),
                        ActiveMode = new ActiveMode(),
                        Price = secondaryPlan.Price
                    } : null,
                    fnfGroup = groupId != null ? new Common.FNFGroup() { FNFGroupId = groupId } : null
                }
            };
        }

        /// <summary>
        /// Builds from an ExtraSimOtoOrder, with the ICCID passed in directly. No MGM or fnfGroup
        /// is built. The account starts with zero balance and zero credit limit whatever the plan,
        /// and the primary offering carries no Price.
        /// </summary>
        public CreateSaleOrderRequest(Client client, Nationality nationality, string iccid, ExtraSimOtoOrder extraSimOrder, OtoOrder order, PrimaryPlan primaryPlan, ConfigurationSettings config, SecondaryPlan secondaryPlan = null)
        {
            // Takes the order id and service number from extraSimOrder but ESimEmail from order;
            // ExternalOrderId again needs at least 16 characters.
            Order = new Order
            {
                ExternalOrderId = extraSimOrder.ExternalOrderId[..16],
                ServiceNumber = extraSimOrder.Msisdn.RemoveCountryCode(),
                ExistingCustId = client.HuaweiCustomerId,
                EsimEmail = order.ESimEmail
            };
            // Same customer rules as the SimActivationRequest constructor: Latin names on the
            // customer and Arabic names on the contact, with no fallback if either is null.
            Customer = new Common.Customer
            {
                CustLevel = primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? CustomerLevel.RealPostpaid : CustomerLevel.Normal,
                Title = client.Gender.GetCustomerTitle(),
                Name = new Name
                {
                    FirstName = client.FirstName,
                    LastName = client.LastName
                },
                Nationality = nationality.SematiNationalityId.ToString(),
                Certificate = new Common.Certificate
                {
                    IdType = nationality.SematiNationalityId == (int)Nationalities.SaudiArabia ? IdType.Citizen : IdType.Resident,
                    IdNum = EncryptionHelper.ComputeAesGcmHash(client.NationalityId, config.Huawei.EncryptionKey)
                },
                CustStatus = CustomerStatus.Prospect,
                Birthday = client.BirthDate.GetValueOrDefault(),
                Contact = new Common.Contact
                {
                    ContactType = ContactType.Oneself,
                    Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
                    Name = new Name
                    {
                        FirstName = client.FirstNameAR,
                        LastName = client.LastNameAR
                    }
                }
            };
            // ServiceNum and EsimFlag come from extraSimOrder, not order. The supplementary
            // offering follows the same null and unset-expiration rules as in the first
            // constructor.
            OrderItem = new OrderItem
            {
                Subscriber = new Common.Subscriber
                {
                    Information = new Common.Information
                    {
                        ServiceNum = extraSimOrder.Msisdn.RemoveCountryCode(),
                        ICCID = iccid,
                        Language = "2063",
                        WrittenLanguage = "2063",
                        TCCFlag = true,
                        EsimFlag = extraSimOrder.SimType == SimType.eSIM ? "N" : "Y",
                        Password = EncryptionHelper.ComputeAesGcmHash(config.Huawei.SubscriberPassphrase, config.Huawei.EncryptionKey)
                    },
                    Account = new Common.Account
                    {
                        IsDefaultAcct = "1",
                        NewAccount = new NewAccount()
                        {
                            PaymentType = GetPaymentType(primaryPlan),
                            Title = client.Gender.GetCustomerTitle(),
                            Name = new Name()
                            {
                                FirstName = client.FirstName,
                                LastName = client.LastName
                            },
                            BillCycleType = GetPaymentType(primaryPlan) == PaymentType.Prepaid && primaryPlan.IsHybrid ? "01" : (primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? "28" : "15"),
                            BillLanguage = client.Language.ToString(),
                            InitialBalance = 0,
                            CreditLimit = 0, // Additional number will inherit plan's info
                            AcctPayMethod = AccountPayMethod.ManualPayment,
                        }
                    },
                    PrimaryOffering = new Common.OfferingInstance
                    {
                        OfferingId = new OfferingIdentifier()
                        {
                            OfferingId = primaryPlan.OfferingId
                        }
                    },
                    SupplementaryOffering = secondaryPlan != null ? new SupplementaryOffering
                    {
                        OfferingInstance = new SupplementaryOfferingInstance()
                        {
                            OfferingId = new OfferingIdDTO(new OfferingIdModel()
                            {
                                OfferingId = secondaryPlan.OfferingId
                            })
                        },
                        ExpirationDate = secondaryPlan.ExpirationDate.ToString("yyyyMMddHHmmss") == "00010101000000" ?
                            DateTime.Now.AddMonths(1).ToString("yyyyMMddHHmmss") : secondaryPlan.ExpirationDate.ToString("yyyyMMddHHmmss"),
                        EffectiveMode = new EffectiveMode(),
                        ActiveMode = new ActiveMode(),
                        Price = secondaryPlan.Price
                    } : null
                }
            };
        }

        /// <summary>
        /// Port-in variant. settings and config come in the reverse order from the
        /// SimActivationRequest constructor, so positional calls must not swap them. MGM, fnfGroup
        /// and SupplementaryOffering follow the same null rules, and settings is read only for a
        /// non-hybrid postpaid plan.
        /// </summary>
        public CreateSaleOrderRequest(Client client, Nationality nationality, PortInRequest request, string iccid, Operator op, OtoOrder order, PrimaryPlan primaryPlan, Dictionary<SettingsType, string> settings, ConfigurationSettings config, decimal initialBalance, string MgmServiceNumber, string groupId, string RewardItemId, SecondaryPlan secondaryPlan = null)
        {
            // The service number comes from the PortInRequest, while ExternalOrderId still takes
            // the first 16 characters of order.OtoOrderId.
            Order = new Order
            {
                ExternalOrderId = order.OtoOrderId[..16],
                ServiceNumber = request.MSISDN.RemoveCountryCode(),
                ExistingCustId = client.HuaweiCustomerId,
                EsimEmail = order.ESimEmail
            };
            // Unlike the first two constructors, each Latin name falls back to its Arabic field
            // only when it is null; an empty string is kept. The contact name uses this same
            // fallback instead of the Arabic fields.
            Customer = new Common.Customer
            {
                CustLevel = primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? CustomerLevel.RealPostpaid : CustomerLevel.Normal,
                Title = client.Gender.GetCustomerTitle(),
                Name = new Name
                {
                    FirstName = client.FirstName == null ? client.FirstNameAR : client.FirstName,
                    LastName = client.LastName == null ? client.LastNameAR : client.LastName
                },
                Nationality = nationality.SematiNationalityId.ToString(),
                Certificate = new Common.Certificate
                {
                    IdType = nationality.SematiNationalityId == (int)Nationalities.SaudiArabia ? IdType.Citizen : IdType.Resident,
                    IdNum = EncryptionHelper.ComputeAesGcmHash(client.NationalityId, config.Huawei.EncryptionKey)
                },
                CustStatus = CustomerStatus.Prospect,
                Birthday = client.BirthDate.GetValueOrDefault(),
                Contact = new Common.Contact
                {
                    ContactType = ContactType.Oneself,
                    Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
                    Name = new Name
                    {
                        FirstName = client.FirstName == null ? client.FirstNameAR : client.FirstName,
                        LastName = client.LastName == null ? client.LastNameAR : client.LastName
                    }
                }
            };
            // NewAccount's name takes the Latin fields without the fallback, so it can hold nulls
            // where Customer.Name does not. MNPPortIn always sets MNPFlag and uses op.HuaweiId as
            // DonorId, and the primary offering's Price is left unset.
            OrderItem = new OrderItem
            {
                Subscriber = new Common.Subscriber
                {

                    Information = new Common.Information
                    {
                        ServiceNum = request.MSISDN.RemoveCountryCode(),
                        ICCID = iccid,
                        Language = "2063",
                        WrittenLanguage = "2063",
                        TCCFlag = true,
                        EsimFlag = order.SimType == SimType.eSIM ? "N" : "Y",
                        Password = EncryptionHelper.ComputeAesGcmHash(config.Huawei.SubscriberPassphrase, config.Huawei.EncryptionKey)
                    },
                    MGM = MgmServiceNumber != null ? new MGM() { MgmServiceNumber = MgmServiceNumber, RewardItemId = RewardItemId } : null,
                    Account = new Common.Account
                    {
                        IsDefaultAcct = "1",
                        NewAccount = new NewAccount()
                        {
                            PaymentType = GetPaymentType(primaryPlan),
                            Title = client.Gender.GetCustomerTitle(),
                            Name = new Name()
                            {
                                FirstName = client.FirstName,
                                LastName = client.LastName
                            },
                            BillCycleType = GetPaymentType(primaryPlan) == PaymentType.Prepaid && primaryPlan.IsHybrid ? "01" : (primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? "28" : "15"),
                            BillLanguage = client.Language.ToString(),
                            InitialBalance = initialBalance,
                            CreditLimit = primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? primaryPlan.CreditLimit.ConvertToHuaweiPrice(settings[SettingsType.DivisionSAR]) : 0,
                            AcctPayMethod = AccountPayMethod.ManualPayment,
                        }
                    },
                    PrimaryOffering = new Common.OfferingInstance
                    {
                        OfferingId = new OfferingIdentifier()
                        {
                            OfferingId = primaryPlan.OfferingId
                        }
                    },
                    SupplementaryOffering = secondaryPlan != null ? new SupplementaryOffering
                    {
                        OfferingInstance = new SupplementaryOfferingInstance()
                        {
                            OfferingId = new OfferingIdDTO(new OfferingIdModel()
                            {
                                OfferingId = secondaryPlan.OfferingId
                            })
                        },
                        ExpirationDate = secondaryPlan.ExpirationDate.ToString("yyyyMMddHHmmss") == "00010101000000" ?
                            DateTime.Now.AddMonths(1).ToString("yyyyMMddHHmmss") : secondaryPlan.ExpirationDate.ToString("yyyyMMddHHmmss"),
                        EffectiveMode = new EffectiveMode(),
                        ActiveMode = new ActiveMode(),
                        Price = secondaryPlan.Price
                    } : null,
                    MNPPortIn = new MNPPortIn()
                    {
                        MNPFlag = true,
                        DonorId = op.HuaweiId
                    },
                    fnfGroup = groupId != null ? new Common.FNFGroup() { FNFGroupId = groupId } : null
                }
            };
        }

        /// <summary>
        /// Port-in form of the ExtraSimOtoOrder constructor. Everything except ESimEmail comes from
        /// the ExtraSimOtoOrder. It takes neither settings nor a secondary plan, so no
        /// SupplementaryOffering, MGM or fnfGroup is ever built.
        /// </summary>
        public CreateSaleOrderRequest(Client client, Nationality nationality, ExtraSimOtoOrder request, string iccid, Operator op, OtoOrder order, PrimaryPlan primaryPlan, ConfigurationSettings config)
        {
            // The order id, MSISDN and SIM type all come from request here, and order supplies
            // only ESimEmail.
            Order = new Order
            {
                ExternalOrderId = request.ExternalOrderId[..16],
                ServiceNumber = request.Msisdn.RemoveCountryCode(),
                ExistingCustId = client.HuaweiCustomerId,
                EsimEmail = order.ESimEmail
            };
            // Applies the Arabic-name fallback for null Latin names, as the PortInRequest
            // constructor does.
            Customer = new Common.Customer
            {
                CustLevel = primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? CustomerLevel.RealPostpaid : CustomerLevel.Normal,
                Title = client.Gender.GetCustomerTitle(),
                Name = new Name
                {
                    FirstName = client.FirstName == null ? client.FirstNameAR : client.FirstName,
                    LastName = client.LastName == null ? client.LastNameAR : client.LastName
                },
                Nationality = nationality.SematiNationalityId.ToString(),
                Certificate = new Common.Certificate
                {
                    IdType = nationality.SematiNationalityId == (int)Nationalities.SaudiArabia ? IdType.Citizen : IdType.Resident,
                    IdNum = EncryptionHelper.ComputeAesGcmHash(client.NationalityId, config.Huawei.EncryptionKey)
                },
                CustStatus = CustomerStatus.Prospect,
                Birthday = client.BirthDate.GetValueOrDefault(),
                Contact = new Common.Contact
                {
                    ContactType = ContactType.Oneself,
                    Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
                    Name = new Name
                    {
                        FirstName = client.FirstName == null ? client.FirstNameAR : client.FirstName,
                        LastName = client.LastName == null ? client.LastNameAR : client.LastName
                    }
                }
            };
            // Zero initial balance and credit limit, as in the other ExtraSimOtoOrder constructor;
            // MNPPortIn names op.HuaweiId as the donor.
            OrderItem = new OrderItem
            {
                Subscriber = new Common.Subscriber
                {
                    Information = new Common.Information
                    {
                        ServiceNum = request.Msisdn.RemoveCountryCode(),
                        ICCID = iccid,
                        Language = "2063",
                        WrittenLanguage = "2063",
                        TCCFlag = true,
                        EsimFlag = request.SimType == SimType.eSIM ? "N" : "Y",
                        Password = EncryptionHelper.ComputeAesGcmHash(config.Huawei.SubscriberPassphrase, config.Huawei.EncryptionKey)
                    },
                    Account = new Common.Account
                    {
                        IsDefaultAcct = "1",
                        NewAccount = new NewAccount
                        {
                            PaymentType = GetPaymentType(primaryPlan),
                            Title = client.Gender.GetCustomerTitle(),
                            Name = new Name()
                            {
                                FirstName = client.FirstName,
                                LastName = client.LastName
                            },
                            BillCycleType = GetPaymentType(primaryPlan) == PaymentType.Prepaid && primaryPlan.IsHybrid ? "01" : (primaryPlan.PaymentType == PaymentType.Postpaid && !primaryPlan.IsHybrid ? "28" : "15"),
                            BillLanguage = client.Language.ToString(),
                            InitialBalance = 0,
                            CreditLimit = 0, // Additional number will inherit plan's info
                            AcctPayMethod = AccountPayMethod.ManualPayment
                        }
                    },
                    PrimaryOffering = new Common.OfferingInstance
                    {
                        OfferingId = new OfferingIdentifier()
                        {
                            OfferingId = primaryPlan.OfferingId
                        }
                    },
                    MNPPortIn = new MNPPortIn()
                    {
                        MNPFlag = true,
                        DonorId = op.HuaweiId
                    }
                }
            };
        }

        /// <summary>
        /// Reports Prepaid for any IsRealHybrid plan and the plan's own PaymentType otherwise. Only
        /// NewAccount.PaymentType and the first BillCycleType test use it. CustLevel and
        /// CreditLimit read primaryPlan.PaymentType directly. So a real-hybrid postpaid plan with
        /// IsHybrid false gets a Prepaid account, yet RealPostpaid level, a credit limit and bill
        /// cycle "28".
        /// </summary>
        private static PaymentType GetPaymentType(PrimaryPlan primaryPlan) => primaryPlan.IsRealHybrid ? PaymentType.Prepaid : primaryPlan.PaymentType;
        /// <summary>
        /// Null only after the parameterless constructor.
        /// </summary>
        public Order Order { get; set; }
        public Common.Customer Customer { get; set; }
        public OrderItem OrderItem { get; set; }
    }
}
