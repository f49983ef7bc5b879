/*
 * Domain-side classroom record that stores plain fields and declares its validation rules and
 * display labels through DataAnnotations attributes. Its Id carries the table's Guid column, not
 * the integer identity, and it keeps both SchoolId and SchoolGuid, as ClassroomRepository copies
 * them from the LINQ to SQL entity. The string length limits match that entity's column sizes, so
 * a value that passes validation also fits its column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Tarantino.Core.Commons.Model;

namespace IxdeNia.Core.Domain.Model
{
    public class Classroom : PersistentObject
    {
        private Guid _id;
        private DateTime _modifiedDate;
        private string _modifiedBy;
        private string _code;
        private string _description;
        private Guid _schoolGuid;
        private int _schoolId;
        private short _size;
        private bool _videoAccess;
        private bool _internetAccess;
        private bool _broadbandAccess;
        private short _computersWithInternet;
        private short _computers;
        private short? _maintenanceBacklog;

        /// <summary>
        /// Filled from the entity's Guid column; the database's integer identity is reached only
        /// through IClassroomRepository.GetClassroom(int).
        /// </summary>
        [DisplayName("Id")]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// DataType.Date is only a display hint; the value keeps its time part, which the
        /// SmallDateTime column rounds to the minute.
        /// </summary>
        [DisplayName("Modified Date")]
        [DataType(DataType.Date)]
        public DateTime ModifiedDate
        {
            get { return _modifiedDate; }
            set { _modifiedDate = value; }
        }

        [DataType(DataType.Text), DisplayName("Modified By")]
        public string ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }

        /// <summary>
        /// The limit of 50 matches the NVarChar(50) NOT NULL Code column.
        /// </summary>
        [DataType(DataType.Text),
        Required(ErrorMessage = "Code is required"),
        StringLength(50, ErrorMessage = "Maximum length is 50 characters"),
        DisplayName("Code")]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DataType(DataType.MultilineText),
            StringLength(500, ErrorMessage = "Maximum length is 500 characters"),
            DisplayName("Description")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DisplayName("School Guid")]
        public Guid SchoolGuid
        {
            get { return _schoolGuid; }
            set { _schoolGuid = value; }
        }

        /// <summary>
        /// Range(1, 500000) makes the default value 0 fail validation.
        /// </summary>
        [Required(ErrorMessage = "School is required"),
        DisplayName("School"), Range(1, 500000)]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// Size and Computers are short; their 1–200 and 0–200 ranges fit well within the SmallInt
        /// columns.
        /// </summary>
        [Required(ErrorMessage = "Class Size is required"), Range(1, 200, ErrorMessage = "Class size must be between 1-200"), DisplayName("Size")]
        public short Size
        {
            get { return _size; }
            set { _size = value; }
        }

        [DisplayName("Video Access")]
        public bool VideoAccess
        {
            get { return _videoAccess; }
            set { _videoAccess = value; }
        }

        [DisplayName("Internet Access")]
        public bool InternetAccess
        {
            get { return _internetAccess; }
            set { _internetAccess = value; }
        }

        [DisplayName("Broadband Access")]
        public bool BroadbandAccess
        {
            get { return _broadbandAccess; }
            set { _broadbandAccess = value; }
        }

        /// <summary>
        /// Carries no validation attribute, so any short value is accepted.
        /// </summary>
        [DisplayName("Computers With Internet")]
        public short ComputersWithInternet
        {
            get { return _computersWithInternet; }
            set { _computersWithInternet = value; }
        }

        [Range(0, 200, ErrorMessage = "Number of computers must be between 0-200"), DisplayName("Computers"), Required(ErrorMessage = "Number of computers is required")]
        public short Computers
        {
            get { return _computers; }
            set { _computers = value; }
        }

        /// <summary>
        /// Nullable to match the one SmallInt column that permits NULL.
        /// </summary>
        [DisplayName("Maintenance Backlog")]
        public short? MaintenanceBacklog
        {
            get { return _maintenanceBacklog; }
            set { _maintenanceBacklog = value; }
        }
    }
}
