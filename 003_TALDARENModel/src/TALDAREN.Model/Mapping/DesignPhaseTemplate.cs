namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_designphasetemplates, mapped by DesignPhaseTemplateConfiguration.
    /// </summary>
    public class DesignPhaseTemplate
    {
        /// <summary>
        /// Unlike DesignPhase, a template has no ProjectID and no navigation properties.
        /// </summary>
        public int ID { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }
}
