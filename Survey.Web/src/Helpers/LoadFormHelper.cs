/*
 * Copies a participant's stored answer back onto the response choices of the criterion form. This
 * happens only for the Boolean and list_of_integers response types. The submitted TextualResponse
 * is split on commas, and piece j goes to response j: as text, plus a bool for Boolean or a parsed
 * int for integer lists. Any exception in that block is swallowed, so responses stay filled up to
 * the failing index. The form is still returned.
 */
using System;
using System.Linq;
using Survey.Web.Models.Forms;
using Survey.Core.Domain.Model;

namespace Survey.Web.Helpers
{
    public static class LoadFormHelper
    {

        public static CriterionForm LoadParticipantResponseFormHelper(ParticipantResponseForm item, bool forceCompletionBeforeContinuation)
        {

            try
            {

                if (item.CriterionForm.ResponseType.Code == ResponseTypeCode.Boolean.ToString()
                   || item.CriterionForm.ResponseType.Code == ResponseTypeCode.list_of_integers.ToString())
                {
                    int i = 0;
                    // Empty text skips the copying. For example, "true,false" over two Boolean
                    // responses sets BooleanResponse to true, then false. Any piece other than
                    // exactly "true" becomes false.
                    if (item.SubmittedResponseForm.TextualResponse.Length > 0)
                    {
                        string[] responses = item.SubmittedResponseForm.TextualResponse.Split(new[] { ',' });
                        // The loop runs over the responses, not the pieces. Fewer pieces than
                        // responses throws IndexOutOfRangeException, which is caught below.
                        for (int j = 0; j < item.CriterionForm.Responses.Count(); j++)
                        {
                            item.CriterionForm.Responses[j].TextualResponse = responses[j];
                            if (item.CriterionForm.ResponseType.Code == ResponseTypeCode.Boolean.ToString())
                            {
                                item.CriterionForm.Responses[j].BooleanResponse = responses[j] == "true" ? (bool?)true : (bool?)false;
                            }
                            else
                            {
                                item.CriterionForm.Responses[j].TextualResponse = responses[j];
                                // A piece that does not parse as an int leaves IntegerResponse
                                // unchanged.
                                if (int.TryParse(responses[j], out i))
                                    item.CriterionForm.Responses[j].IntegerResponse = i;
                            }


                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            // This flag is only ever set to true here, never cleared.
            if (forceCompletionBeforeContinuation)
            {
                item.CriterionForm.ForceValidateBeforeContinue = true;
            }
            return item.CriterionForm;


        }
    }
}
