/*
 * Stores one opportunity row: solicitation data, dates, money amounts, address and status keys,
 * with six child collections and seven single references to related rows. The nullable key ints
 * sit beside the references they match: IdentifiedBy, ProjectManager, Status, Region,
 * ContractType, Country and TenderType. The constructor fills every collection with an empty
 * HashSet, so a new opportunity can take attachments, items, contacts, results and building types
 * at once.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunities, mapped by OpportunityConfiguration.
    /// </summary>
    public class Opportunity : ChangeLoggerBase
    {
        /// <summary>
        /// A new opportunity therefore has six empty, non-null collections. The setters can still
        /// replace them, including with null. Adding the same object twice to one of these sets
        /// leaves a single entry.
        /// </summary>
        public Opportunity()
        {
            Attachments = new HashSet<OpportunityAttachment>();
            ContractingPointsOfContact = new HashSet<OpportunityContractingPointOfContact>();
            Items = new HashSet<OpportunityItem>();
            SubmissionResults = new HashSet<SubmissionResult>();
            TechnicalPointsOfContact = new HashSet<OpportunityTechnicalPointOfContact>();
            BuildingTypes = new HashSet<BuildingType>();
        }

        public int ID { get; set; }
        public string SolicitationNumber { get; set; }
        public string Name { get; set; }
        public string Client { get; set; }
        public DateTime? DateIdentified { get; set; }
        public int? IdentifiedByID { get; set; }
        public string Description { get; set; }
        public int? ProjectManagerID { get; set; }
        /// <summary>
        /// Offer and Estimate are non-nullable decimals, so a value never entered reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        public decimal Offer { get; set; }
        public decimal Estimate { get; set; }
        public int? StatusID { get; set; }
        public string Comments { get; set; }
        public int? ContractTypeID { get; set; }
        public string Town { get; set; }
        public string Address1 { get; set; }
        public int? CountryID { get; set; }
        public DateTime? ProjectStart { get; set; }
        public string PerformanceTime { get; set; }
        public string CalculationNumber { get; set; }
        /// <summary>
        /// Chance is a plain int, and no range is checked here, so any int is accepted as stored.
        /// </summary>
        public int Chance { get; set; }
        public string Address2 { get; set; }
        public string Street { get; set; }
        public string Zip { get; set; }
        public DateTime? SubmissionDate { get; set; }
        public DateTime? RequestForProposal { get; set; }
        public DateTime? BidValidity { get; set; }
        public string ProjectNumber { get; set; }
        public string Address3 { get; set; }
        /// <summary>
        /// SubmissionTime is free text, kept apart from SubmissionDate; nothing here combines them
        /// into one DateTime.
        /// </summary>
        public string SubmissionTime { get; set; }
        public DateTime? AwardDate { get; set; }
        public string AwardedCompany { get; set; }
        public decimal AwardedAmount { get; set; }
        public DateTime? ProjectEnd { get; set; }
        public int? RegionID { get; set; }
        public int? TenderTypeID { get; set; }
        public bool Converted { get; set; }
        public bool InArchive { get; set; }

        public virtual ICollection<OpportunityAttachment> Attachments { get; set; }
        public virtual ICollection<OpportunityContractingPointOfContact> ContractingPointsOfContact { get; set; }
        public virtual ICollection<OpportunityItem> Items { get; set; }
        public virtual ICollection<SubmissionResult> SubmissionResults { get; set; }
        public virtual ICollection<OpportunityTechnicalPointOfContact> TechnicalPointsOfContact { get; set; }
        public virtual ICollection<BuildingType> BuildingTypes { get; set; }
        public virtual Employee IdentifiedBy { get; set; }
        public virtual Employee ProjectManager { get; set; }
        public virtual OpportunityStatus Status { get; set; }
        public virtual Region Region { get; set; }
        public virtual ContractType ContractType { get; set; }
        public virtual Country Country { get; set; }
        public virtual TenderType TenderType { get; set; }
    }
}
