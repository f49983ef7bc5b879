/*
 * Holds a child's name and optional date of birth for a form, plus two strings carrying field
 * names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dormerix.Web.Models.Forms
{
    public class ChildForm
    {
        [DisplayName("Child Name")]
        public virtual string Name { get; set; } 

        /// <summary>
        /// Nullable, so a blank date binds to null; the hint selects the _dateTextbox editor
        /// template.
        /// </summary>
        [UIHint("_dateTextbox")]
        [DisplayName("DOB")]
        public virtual DateTime? DOB { get; set; }
        public string NameFieldName { get; set; }
        public string DOBFieldName { get; set; }
    }
}
