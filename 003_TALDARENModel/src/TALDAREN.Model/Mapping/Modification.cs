/*
 * A change to a project's contract, tied to one Project through ProjectID, with its files in
 * Attachments. It holds a required Amount and an optional time extension. The nullable Identified,
 * Announced, Submitted and ModificationDate values let each step stay unset until it happens.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_modifications, mapped by ModificationConfiguration.
    /// </summary>
    public class Modification : ChangeLoggerBase
    {
        /// <summary>
        /// Attachments starts as an empty set, so files can be attached before the modification is
        /// saved.
        /// </summary>
        public Modification()
        {
            Attachments = new HashSet<ModificationAttachment>();
        }

        public int ID { get; set; }
        public int ProjectID { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Amount is a non-nullable decimal and so defaults to 0. TimeExtension and Probability are
        /// nullable and may stay empty.
        /// </summary>
        public decimal Amount { get; set; }
        public int? TimeExtension { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public DateTime? Identified { get; set; }
        public bool IsDisputable { get; set; }
        public DateTime? Announced { get; set; }
        public DateTime? Submitted { get; set; }
        public int? Probability { get; set; }

        public virtual ICollection<ModificationAttachment> Attachments { get; set; }
        public virtual Project Project { get; set; }
    }
}
