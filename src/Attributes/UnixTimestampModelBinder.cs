/*
 * Model binder that reads the value named by the model, parses it as a long Unix timestamp and
 * converts it to a DateTime through FromUnixTimeStamp. For a DateTime? model, a missing or empty
 * value binds to null. Otherwise a missing or unparseable value adds a "property is required"
 * model error and leaves the result unset, so binding fails.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Binders;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using TorroRex.Common.Extensions;
using System;
using System.Threading.Tasks;

namespace TorroRex.Entities.Attributes
{
    public class UnixTimestampModelBinder : IModelBinder
    {
        private readonly IModelBinder _baseBinder;

        public UnixTimestampModelBinder(IServiceProvider services)
        {
            // GetRequiredService throws if no ILoggerFactory is registered, so constructing this
            // binder fails in that case.
            _baseBinder = new SimpleTypeModelBinder(typeof(DateTime), services.GetRequiredService<ILoggerFactory>());
        }

        public Task BindModelAsync(ModelBindingContext bindingContext)
        {
            if (bindingContext == null)
            {
                throw new ArgumentNullException(nameof(bindingContext));
            }

            var valueProviderResult = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            if (valueProviderResult != ValueProviderResult.None)
            {
                // Records the raw attempted value in ModelState, so later errors can refer to what
                // was actually sent.
                bindingContext.ModelState.SetModelValue(bindingContext.ModelName, valueProviderResult);

                var valueAsString = valueProviderResult.FirstValue;
                // An empty value for a non-nullable DateTime falls through to TryParse, which
                // fails and reports the required error.
                if (string.IsNullOrEmpty(valueAsString) && bindingContext.ModelType == typeof(DateTime?))
                {
                    bindingContext.Result = ModelBindingResult.Success(null);
                }
                else
                {
                    // For example, "abc" or "12.5" fails long.TryParse and adds the error, while
                    // "-5" parses and is converted.
                    if (long.TryParse(valueAsString, out var timeStamp))
                    {
                        var dateResult = timeStamp.FromUnixTimeStamp();
                        bindingContext.Result = ModelBindingResult.Success(dateResult);
                    }
                    else
                    {
                        bindingContext.ModelState.TryAddModelError(bindingContext.ModelName, $"{bindingContext.ModelName} property is required.");
                    }
                }
            }
            else
            {
                if (bindingContext.ModelType == typeof(DateTime?))
                    bindingContext.Result = ModelBindingResult.Success(null);
                else
                    bindingContext.ModelState.TryAddModelError(bindingContext.ModelName, $"{bindingContext.ModelName} property is required.");
            }

            return Task.CompletedTask;
        }
    }
}
