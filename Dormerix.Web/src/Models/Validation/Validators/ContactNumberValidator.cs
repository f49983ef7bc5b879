/*
 * Castle validator that accepts a string only when every character is a digit.
 */
using System;
using System.Linq;
using Castle.Components.Validator;

namespace Dormerix.Web.Models.Validation.Validators
{
    public class ContactNumberValidator : IValidator
    {
        #region Implementation of IValidator

        public string Message { get; set; }

        public bool IsValid(object instance, object fieldValue)
        {
            var inputString = fieldValue as string;

            // Null and non-string values throw instead of failing validation.
            if (inputString == null)
                throw new ArgumentOutOfRangeException("fieldValue", "fieldValue must be type String.");

            // All returns true on an empty string, so "" passes, while "555-1234" fails on the
            // hyphen.
            return inputString.All(char.IsDigit);
        }

        #endregion
    }
}
