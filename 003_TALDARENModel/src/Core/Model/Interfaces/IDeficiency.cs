/*
 * Status tracking for a deficiency: the status with its comment and date, a deadline, and who
 * entered it.
 */
using System;

namespace TALDAREN.Model {

    public interface IDeficiency {
        DeficiencyStatus Status { get; set; }
        string StatusComment { get; set; }
        Nullable<DateTime> StatusDate { get; set; }
        Nullable<DateTime> Deadline { get; set; }
        string StatusEnteredBy { get; set; }
    }
}
