/*
 * Checks that trouble-ticket replies become the app's ticket objects. SOAP 1.2 list and detail
 * replies are built as XML strings, unwrapped by a generic envelope type, and passed to the list
 * and detail DTO constructors. A JSON ticket-by-id reply and a rating reply are then checked for
 * each language. The XML helpers build on each other: Param makes one name/value pair, Ticket
 * nests two of them in a list entry, and Read strips the envelope so each test can assert on the
 * typed body. No state is shared between tests, since each builds its own input.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using TorroRex.Common.Configuration;
using TorroRex.Entities.API.Models.EtisalModels.GetTTByID;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.TCC;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.XMLResponses.TroubleTicketServices;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    /// <summary>The SOAP 1.2 envelope the trouble-ticket service replies in.</summary>
    [XmlRoot("Envelope", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class J13SoapEnvelope<TBody>
    {
        /// <summary>
        /// Bound to the soap:Body element; TBody chooses the reply type that Read deserializes the
        /// inner content into.
        /// </summary>
        public TBody Body;
    }

    // J13: present trouble tickets and ratings.
    public class J13TroubleTicketTests
    {
        /// <summary>
        /// Prefix and suffix wrap a body in a SOAP 1.2 envelope whose namespace matches the XmlRoot
        /// of J13SoapEnvelope, which the serializer needs in order to find the root.
        /// </summary>
        private const string Soap = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\"><soap:Body>";
        private const string SoapEnd = "</soap:Body></soap:Envelope>";

        /// <summary>
        /// Deserializes a whole envelope string and returns only its body, so callers pass the
        /// reply body type as T; a new XmlSerializer is built for the closed generic type on each
        /// call.
        /// </summary>
        private static T Read<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return ((J13SoapEnvelope<T>)new XmlSerializer(typeof(J13SoapEnvelope<T>)).Deserialize(reader)).Body;
            }
        }

        /// <summary>
        /// The wrapper tag is a parameter because the list reply and the detail's ExtParamList
        /// spell it ParameterInfo, while the detail's queryTTExtParamList spells it parameterInfo.
        /// </summary>
        private static string Param(string element, string name, string value) =>
            $"<{element}><ParamName>{name}</ParamName><ParamValue>{value}</ParamValue></{element}>";

        /// <summary>
        /// One list entry with a fixed submit time and an expectedfeedbacktime extension parameter,
        /// both 14 digits read as year, month, day, hour, minute and second; only the serial and
        /// the state vary per ticket.
        /// </summary>
        private static string Ticket(string serial, string state) =>
            $"<ttDetailList><processStateId>{state}</processStateId><serialNumber>{serial}</serialNumber><submitTime>20250305101500</submitTime>" +
            "<TTDetailInfo.ExtParamList>" + Param("ParameterInfo", "TT_TYPE", "1") + Param("ParameterInfo", "expectedfeedbacktime", "20250307101500") +
            "</TTDetailInfo.ExtParamList></ttDetailList>";

        [Fact]
        public void Ticket_list_reply_maps_each_state_through_both_enums()
        {
            // Four tickets with three distinct state codes and one empty state, matching a page
            // that reports four records.
            var xml = Soap + "<ns:queryTTListResponse xmlns:ns=\"http://service.csp.huawei.com\"><return>" +
                "<ResponseHeader><resultCode>0</resultCode><resultDesc>success</resultDesc></ResponseHeader><QueryTTListResponse>" +
                "<page><currentPage>1</currentPage><pageSize>10</pageSize><totalPages>1</totalPages><totalRecords>4</totalRecords></page>" +
                Ticket("TT1", "30010000") + Ticket("TT2", "30010003") + Ticket("TT3", "30010005") + Ticket("TT4", "") +
                "</QueryTTListResponse></return></ns:queryTTListResponse>" + SoapEnd;

            var reply = Read<QueryTroubleTicketList_RspBody>(xml).QueryTTListRspMsg.Return;
            // Each raw list entry is turned into a DTO by its constructor, keeping the reply
            // order.
            var tickets = reply.Message.TTDetailList.Select(t => new TroubleTicketListDetailsDTO(t)).ToList();

            Assert.Equal("success", reply.ResponseHeader.ResultDesc);
            Assert.Equal(4, reply.Message.Page.TotalRecords);
            Assert.Equal(new[] { "TT1", "TT2", "TT3", "TT4" }, tickets.Select(t => t.SerialNumber));
            // State 30010000 is expected as NotSeen, 30010003 as Pending and 30010005 as
            // Completed; the empty state is also expected as Completed.
            Assert.Equal(new[] { TroubleTicketStatus.NotSeen, TroubleTicketStatus.Pending, TroubleTicketStatus.Completed, TroubleTicketStatus.Completed },
                tickets.Select(t => t.Status));
            // The 14-digit texts must parse to exact DateTime values: the submit time comes from
            // its own element and the feedback time from the expectedfeedbacktime parameter.
            Assert.Equal(new DateTime(2025, 3, 5, 10, 15, 0), tickets[0].SubmitTime);
            Assert.Equal(new DateTime(2025, 3, 7, 10, 15, 0), tickets[0].ExpectedFeedbackTime);
        }

        [Fact]
        public void Ticket_detail_reply_reads_contact_description_and_times()
        {
            // Local builder so one test can make both a full and a bare reply: handleTime is a
            // whole element or empty, and extParams adds a queryTTExtParamList or nothing. The
            // description and accept time always come from the ExtParamList inside
            // serviceRequestInfo.
            string Detail(string state, string handleTime, string extParams) =>
                Soap + "<ns:queryTTDetailResponse xmlns:ns=\"http://service.csp.huawei.com\"><return><queryTTDetailResponse>" +
                $"{handleTime}<processState>{state}</processState><serialNumber>TT9</serialNumber>" +
                "<serviceRequestInfo><title>No signal</title><firstName>Sara</firstName><lastName>Ali</lastName><email>sara@example.com</email>" +
                "<mobileNumber>501234567</mobileNumber><contactPerson>Sara Ali</contactPerson><ExtParamList>" +
                Param("ParameterInfo", "ttDescription", "No signal at home") + Param("ParameterInfo", "acceptTime", "20250305101500") +
                $"</ExtParamList></serviceRequestInfo>{extParams}</queryTTDetailResponse></return></ns:queryTTDetailResponse>" + SoapEnd;

            // Full reply with state 30010001, a handle time and a FeedbackTime parameter in the
            // outer extension list.
            var detail = new TroubleTicketDetailsDTO(Read<QueryTTDetail_RspBody>(Detail("30010001", "<handleTime>20250306090000</handleTime>",
                "<queryTTExtParamList>" + Param("parameterInfo", "FeedbackTime", "20250308120000") + "</queryTTExtParamList>")).QueryTTDetailRspMsg.Return.Message);

            Assert.Equal("TT9", detail.SerialNumber);
            // 30010001 maps to Pending here, the same status the list test gets from 30010003.
            Assert.Equal(TroubleTicketStatus.Pending, detail.Status);
            Assert.Equal("No signal", detail.Title);
            Assert.Equal("Sara", detail.FirstName);
            Assert.Equal("Ali", detail.LastName);
            Assert.Equal("sara@example.com", detail.Email);
            Assert.Equal("501234567", detail.PhoneNumber);
            Assert.Equal("Sara Ali", detail.ContactPerson);
            Assert.Equal("No signal at home", detail.Description);
            Assert.Equal(new DateTime(2025, 3, 5, 10, 15, 0), detail.AcceptTime);
            Assert.Equal(new DateTime(2025, 3, 6, 9, 0, 0), detail.HandleTime);
            Assert.Equal(new DateTime(2025, 3, 8, 12, 0, 0), detail.FeedbackTime);

            // With an empty state, no handle time and no outer extension list, the status again
            // comes out Completed and both optional times are null rather than a default DateTime.
            var bare = new TroubleTicketDetailsDTO(Read<QueryTTDetail_RspBody>(Detail("", "", "")).QueryTTDetailRspMsg.Return.Message);
            Assert.Equal(TroubleTicketStatus.Completed, bare.Status);
            Assert.Null(bare.HandleTime);
            Assert.Null(bare.FeedbackTime);
        }

        [Fact]
        public void Ticket_by_id_is_shown_in_the_client_language_and_deactivation_gets_a_fixed_title()
        {
            // The JSON reply carries an English label and an Ar-suffixed copy for each request
            // field and for the status.
            var response = JsonConvert.DeserializeObject<GetTTByIDResponse>(
                "{\"TicketID\":\"TT-00123\",\"Title\":\"Billing\",\"Description\":\"Wrong bill\",\"ClientFeedback\":\"ok\",\"ContactNumber\":\"0551112222\"," +
                "\"CreationDateTime\":\"2025-03-05T10:15:00\",\"RequestType\":\"Complaint\",\"RequestTypeAr\":\"شكوى\",\"LineType\":\"Prepaid\",\"LineTypeAr\":\"مسبق الدفع\"," +
                "\"MainRequest\":\"Bills\",\"MainRequestAr\":\"الفواتير\",\"SubRequest1\":\"Amount\",\"SubRequest1Ar\":\"المبلغ\",\"Status\":\"Open\",\"StatusAr\":\"مفتوحة\"}");

            var english = new MobileGetTTByIDDTO("501234567", response, ServiceLanguage.EN);
            // Id is expected as the number in TicketID: TT-00123 gives 123, with the prefix and
            // leading zeros gone.
            Assert.Equal(123, english.Id);
            Assert.Equal("Billing", english.Title);
            Assert.Equal("Wrong bill", english.Description);
            // MobileNumber comes from the constructor's first argument and ContactNumber from the
            // reply, so the two can differ.
            Assert.Equal("501234567", english.MobileNumber);
            Assert.Equal("0551112222", english.ContactNumber);
            Assert.Equal(new DateTime(2025, 3, 5, 10, 15, 0), english.CreationDateTime);
            Assert.Equal(new[] { "Complaint", "Prepaid", "Bills", "Amount", "Open" },
                new[] { english.RequestType, english.LineType, english.MainRequest, english.SubRequest1, english.Status });

            // Arabic with isDeleteAccTT: the labels switch to the Ar fields, and both title and
            // description are replaced by one fixed text whatever the reply's Title and
            // Description say.
            var arabic = new MobileGetTTByIDDTO("501234567", response, ServiceLanguage.AR, isDeleteAccTT: true);
            Assert.Equal(new[] { "شكوى", "مسبق الدفع", "الفواتير", "المبلغ", "مفتوحة" },
                new[] { arabic.RequestType, arabic.LineType, arabic.MainRequest, arabic.SubRequest1, arabic.Status });
            Assert.Equal("الغاء الشريحة", arabic.Title);
            Assert.Equal("الغاء الشريحة", arabic.Description);
        }

        /// <summary>
        /// The cases show ratings 4 and 5 taking the positive text and 3 and 1 the negative one.
        /// The xxxx placeholder is replaced by the first name, so a null name leaves only the text
        /// before it and the last case expects a trailing space.
        /// </summary>
        [Theory]
        [InlineData(4, ServiceLanguage.EN, "Sara", "Thanks Sara!")]
        [InlineData(3, ServiceLanguage.EN, "Sara", "Sorry Sara, we will do better.")]
        [InlineData(5, ServiceLanguage.AR, "Sara", "شكرا Sara")]
        [InlineData(1, ServiceLanguage.AR, null, "نأسف ")]
        public void Rating_reply_is_positive_above_three_and_names_the_client(int rating, ServiceLanguage language, string firstName, string expected)
        {
            var config = new TCCConfig
            {
                RatingPositive = "Thanks xxxx!", RatingNegative = "Sorry xxxx, we will do better.",
                RatingPositiveAr = "شكرا xxxx", RatingNegativeAr = "نأسف xxxx"
            };

            // The id argument is passed straight through to the reply's Id.
            var reply = new MobileCreateTCCDTO("R-42", rating, new Client { FirstName = firstName }, config, language);

            Assert.Equal("R-42", reply.Id);
            Assert.Equal(expected, reply.Response);
        }
    }
}
