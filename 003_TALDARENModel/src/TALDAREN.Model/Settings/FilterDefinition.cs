namespace TALDAREN.Model
{
    /// <summary>
    /// A filter of a module (built by FilterFactory, kept in UserSettings.Filters).
    /// </summary>
    public class FilterDefinition : IFilter
    {
        public FilterType FilterType { get; set; }
        public ModuleType Module { get; set; }
    }
}
