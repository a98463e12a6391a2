namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_designstatetemplates, mapped by DesignStateTemplateConfiguration.
    /// </summary>
    public class DesignStateTemplate
    {
        /// <summary>
        /// Unlike DesignState, a template has no ProjectID and no navigation properties.
        /// </summary>
        public int ID { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }
}
