/*
 * Holds a fixed set of option collections as settable auto-properties, some typed as
 * ComboModelstring and others as ComboModel, with no logic of its own; each collection stays null
 * until a caller assigns it.
 */
using Redis.Data.Common;
using System.Collections.Generic;
namespace Redis.Data.Model
{
    public class InitializeComponent
    {
        public IEnumerable<ComboModelstring> Center { get; set; }
        public IEnumerable<ComboModelstring> State { get; set; }
        public IEnumerable<ComboModel> CourseType { get; set; }
        public IEnumerable<ComboModel> Stream { get; set; }
        public IEnumerable<ComboModel> Grade { get; set; }
        public IEnumerable<ComboModel> EnquiryType { get; set; }
        public IEnumerable<ComboModelstring> EnquiryStatus { get; set; }
        public IEnumerable<ComboModel> CourseName { get; set; }
        public IEnumerable<ComboModel> ClassStudying { get; set; }
        public IEnumerable<ComboModel> Salutation { get; set; }

        public IEnumerable<ComboModelstring> CourseDocuments { get; set; }
        public IEnumerable<ComboModelstring> Templates { get; set; }
        /// <summary>
        /// Unlike the other properties, this name is lowercase, so any code that binds to it by
        /// name must use this exact casing.
        /// </summary>
        public IEnumerable<ComboModel> responsetype { get; set; }
    }
}
