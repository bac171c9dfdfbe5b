/*
 * Runs BenefitStatisticParameters through real ASP.NET Core MVC query binding on an in-memory test
 * server and checks what reaches the action. Each fact calls GetAsync, which starts a fresh host
 * with UnixTimestampModelBinderProvider registered ahead of the built-in binder providers. It then
 * sends a GET to J03StatisticsController and parses the JSON that the controller echoes back:
 * model state validity, per-field errors and every bound value. The theory needs no server and
 * checks that a newly created parameter object leaves its expression-parsing filters null.
 */
using System.Net.Http;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using TorroRex.Entities.API.WebParams;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J3: query parameters bound by ASP.NET Core MVC, with [FromUnixTimestamp] dates given to
    // UnixTimestampModelBinder by UnixTimestampModelBinderProvider, registered as the back end does.
    public class J03QueryBindingTests
    {
        /// <summary>
        /// Builds and starts a separate host for each call, so no binding state is shared between
        /// facts; the query string is appended to the controller's route exactly as given, leading
        /// "?" included.
        /// </summary>
        private static async Task<JsonElement> GetAsync(string query)
        {
            // Inserting the provider at index 0 lets MVC ask it before the default providers,
            // which matters because MVC uses the first provider that returns a binder.
            // AddApplicationPart makes MVC find J03StatisticsController, which lives in this test
            // assembly.
            using var host = new HostBuilder()
                .ConfigureWebHost(web => web
                    .UseTestServer()
                    .ConfigureServices(services => services
                        .AddControllers(options => options.ModelBinderProviders.Insert(0, new UnixTimestampModelBinderProvider()))
                        .AddApplicationPart(typeof(J03QueryBindingTests).Assembly))
                    .Configure(app => app.UseRouting().UseEndpoints(endpoints => endpoints.MapControllers())))
                .Build();
            await host.StartAsync();
            // Reads the raw body and parses it without a typed model, so the facts can see nulls
            // and the exact JSON value kinds.
            var body = await host.GetTestClient().GetStringAsync("/j3/statistics" + query);
            return JsonDocument.Parse(body).RootElement;
        }

        [Fact]
        public async Task Unix_date_and_grid_filters_bind_with_paging_and_sort_left_to_defaults()
        {
            // Type is repeated, so it binds as a collection of two values, while Page, PerPage,
            // Sort and SortDir are left out so that their defaults show.
            var result = await GetAsync("?AddedDateFrom=1700000000&ClientId=7&BenefitName=coffee&Type=0&Type=2");

            Assert.True(result.GetProperty("valid").GetBoolean());
            // 1700000000 seconds after the Unix epoch is 2023-11-14 22:13:20 UTC; the value is
            // converted to UTC before comparing so that the offset it was serialized with does not
            // matter.
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), result.GetProperty("addedDateFrom").GetDateTime().ToUniversalTime());
            Assert.Equal(JsonValueKind.Null, result.GetProperty("addedDateTo").ValueKind);
            Assert.Equal(7, result.GetProperty("clientId").GetInt32());
            Assert.Equal("coffee", result.GetProperty("benefitName").GetString());
            // The query values 0 and 2 are expected to come back as Tangible and Voucher, in query
            // order.
            Assert.Equal(new[] { (int)BenefitType.Tangible, (int)BenefitType.Voucher }, result.GetProperty("type").EnumerateArray().Select(t => t.GetInt32()));
            // With no paging or sort in the query, the expected defaults are page 1, 25 per page,
            // sorted by Id descending.
            Assert.Equal(1, result.GetProperty("page").GetInt32());
            Assert.Equal(25, result.GetProperty("perPage").GetInt32());
            Assert.Equal("Id", result.GetProperty("sort").GetString());
            Assert.Equal("DESC", result.GetProperty("sortDir").GetString());
        }

        [Fact]
        public async Task A_date_that_is_not_a_number_is_a_model_state_error_on_that_field()
        {
            // A date written as text instead of a Unix number must fail on its own field, while
            // the valid AddedDateTo still binds.
            var result = await GetAsync("?AddedDateFrom=2023-11-14&AddedDateTo=1700000000");

            Assert.False(result.GetProperty("valid").GetBoolean());
            // The error is keyed by the property name and carries this exact message, and the
            // failed property stays null.
            Assert.Equal("AddedDateFrom property is required.", result.GetProperty("errors").GetProperty("AddedDateFrom")[0].GetString());
            Assert.Equal(JsonValueKind.Null, result.GetProperty("addedDateFrom").ValueKind);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), result.GetProperty("addedDateTo").GetDateTime().ToUniversalTime());
        }

        [Theory]
        [InlineData(typeof(CarouselParameters))]
        [InlineData(typeof(PrimaryPlanParameters))]
        public void A_filter_the_query_leaves_out_stays_unset(Type parameters)
        {
            // No binding happens here; the object is only constructed, so any non-null filter
            // would have to come from its initializers.
            object bound = Activator.CreateInstance(parameters);

            // IsDefined with inherit set to true also counts the attribute where it is declared on
            // an overridden base property.
            Assert.All(parameters.GetProperties().Where(p => p.IsDefined(typeof(ExpressionParsingAttribute), true)), p => Assert.Null(p.GetValue(bound)));
        }
    }

    [Route("j3")]
    public class J03StatisticsController : ControllerBase
    {
        [HttpGet("statistics")]
        public IActionResult Get([FromQuery] BenefitStatisticParameters parameters)
        {
            // The anonymous object is serialized with MVC's default camelCase naming, which is why
            // the facts read names such as addedDateFrom and perPage.
            return Ok(new
            {
                valid = ModelState.IsValid,
                errors = ModelState.Where(e => e.Value.Errors.Count > 0).ToDictionary(e => e.Key, e => e.Value.Errors.Select(x => x.ErrorMessage)),
                parameters.AddedDateFrom,
                parameters.AddedDateTo,
                parameters.ClientId,
                parameters.BenefitName,
                parameters.Type,
                parameters.Page,
                parameters.PerPage,
                parameters.Sort,
                parameters.SortDir
            });
        }
    }
}
