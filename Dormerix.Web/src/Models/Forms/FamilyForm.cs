namespace Dormerix.Web.Models.Forms
{
    /// <summary>
    /// The family on a worksheet: its children.
    /// </summary>
    public class FamilyForm
    {
        public ChildForm[] Children { get; set; }
    }
}
