/*
 * Builds the error body sent to API clients: an integer code plus a message picked by service
 * language. EN gets English text and any other language gets Arabic. The three constructors handle
 * a coded KSAException, any other exception (fixed code and generic text), and failed model
 * validation, whose message lists each invalid field.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;
using TorroRex.Common.Exceptions;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace TorroRex.Entities.API.Base
{
    public class ErrorResponseModelDTO
    {
        private const string _genericMessageEN = "Oops! Something went wrong.";
        private const string _genericMessageAR = "عذرًا! حصل خطأ ما";
        
        [Required]
        public int ErrorCode { get; set; }

        [Required]
        public string Message { get; set; }

        public ErrorResponseModelDTO()
        {
        }

        public ErrorResponseModelDTO(KSAException ex, ServiceLanguage language)
        {
            // The code is the numeric value of the exception's code enum.
            ErrorCode = Convert.ToInt32(ex.Code);
            // Arabic text comes from the code's description, not from the exception message.
            Message = language == ServiceLanguage.EN ? ex.Message : ex.Code.GetDescriptionDTO().Arabic;
        }

        public ErrorResponseModelDTO(Exception ex, ServiceLanguage language)
        {
            // 99999 is fixed for every non-KSA exception, so no exception detail reaches the
            // client.
            ErrorCode = 99999;
            Message = language == ServiceLanguage.EN ? _genericMessageEN : _genericMessageAR;
        }

        public ErrorResponseModelDTO(ModelStateDictionary validationErrors, ServiceLanguage language)
        {
            var description = KSAExceptionCode.InvalidInput.GetDescriptionDTO();
            string message = language == ServiceLanguage.EN ? description.English : description.Arabic;
            ErrorCode = Convert.ToInt32(KSAExceptionCode.InvalidInput);
            // The description has no separator before the first entry, and an invalid entry with
            // no errors adds only "Key: ". Example: Name invalid with "Required" gives description
            // + "Name: Required".
            Message = message + string.Join(" ", validationErrors.Where(ve => ve.Value.ValidationState == ModelValidationState.Invalid)
                                                              .Select(ve => $"{ve.Key}: " + ve.Value.Errors.FirstOrDefault()?.ErrorMessage));
        }
    }
}
