/*
 * Castle validator for date strings. An empty string passes, and any other text must parse as
 * MM/dd/yyyy and must not be reported as a future date.
 */
using System;
using Castle.Components.Validator;
using Tarantino.Core.Commons.Utility;

namespace Dormerix.Web.Models.Validation.Validators
{
    public class DateNotInFutureValidator:IValidator
    {

        public bool IsValid(object instance, object fieldValue)
        {
            var textBoxDate = fieldValue as string;

            // Null and non-string values throw instead of validating; only the empty string
            // short-circuits to valid.
            if (textBoxDate == null)
                throw new ArgumentOutOfRangeException("fieldValue", "fieldValue must be type string.");

           if (string.IsNullOrEmpty(textBoxDate))
               return true;

            // The format is fixed, so the month must come first; text such as "31/12/2020" is not
            // read as day/month.
            return new Date(textBoxDate,"MM/dd/yyyy").ItIsNot().AFutureDate();

        }

        public string Message { get; set; }
    }
}
