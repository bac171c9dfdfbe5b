using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Metadata;
using TorroRex.Entites.Attributes;
using System;
using System.Linq;

namespace TorroRex.Entities.Attributes
{
    /// <summary>
    /// Gives UnixTimestampModelBinder to DateTime and DateTime? properties and parameters marked
    /// [FromUnixTimestamp]. Register it first in MvcOptions.ModelBinderProviders, ahead of the
    /// built-in date binder.
    /// </summary>
    public class UnixTimestampModelBinderProvider : IModelBinderProvider
    {
        public IModelBinder GetBinder(ModelBinderProviderContext context)
        {
            if ((context.Metadata.ModelType == typeof(DateTime) || context.Metadata.ModelType == typeof(DateTime?))
                && context.Metadata is DefaultModelMetadata metadata
                && metadata.Attributes.Attributes.OfType<FromUnixTimestampAttribute>().Any())
            {
                return new UnixTimestampModelBinder(context.Services);
            }

            return null;
        }
    }
}
