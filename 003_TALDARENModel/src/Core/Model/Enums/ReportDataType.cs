/*
 * Kinds of data a report can be built from, such as single items, matrices or concrete tests.
 */
using System;

namespace TALDAREN.Model {
    #region Enum: ReportDataType

    public enum ReportDataType {
        Standard,
        SingleItem,
        SingleItemWithEmployeePhotos,
        SingleItemCompanyFilter,
        StandardCompanies,
        EmployeeBased,
        StandardLetter,
        ProjectData,
        Matrix,
        DeliverySlips,
        ConcreteTests,
        ConcreteCuring
    }
    #endregion
}
