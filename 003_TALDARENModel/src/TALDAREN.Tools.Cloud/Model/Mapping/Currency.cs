namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_currencies, mapped by CurrencyConfiguration.
    /// </summary>
    public class Currency : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int ProjectID { get; set; }
        public double Factor { get; set; }
        public string Name { get; set; }
        public bool IsStandard { get; set; }

        public virtual Project Project { get; set; }
    }
}
