/*
 * Form model holding a client's county and an integer case number.
 */
namespace Dormerix.Web.Models.Forms
{
    public class ClientProfileForm
    {
        public string County { get; set; }
        public int CaseNumber { get; set; }

       
    }
}
