using System.ComponentModel;

namespace Dormerix.Web.Models.Forms
{
    /// <summary>
    /// A party named on a worksheet; LegalPosition is the model's Position.
    /// </summary>
    public class PersonForm
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Telephone { get; set; }
        [DisplayName("Legal Position")]
        public string LegalPosition { get; set; }
        public string Role { get; set; }
    }
}
